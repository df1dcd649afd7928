// Does the part of AxHost that Mono lacks. On Windows, AxHost creates the ActiveX control, hands
// it to the wrapper's AttachInterfaces, and its CreateSink advises the wrapper's event multicaster
// on the control's connection point. Here the control is a stand-in that the caller made.
namespace VideoChatStubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxVideoChatReceiverLib;
    using AxVideoChatSenderLib;

    public static class AxHostPart
    {
        public static void Attach(AxVideoChatSender wrapper, VideoChatSenderControl control)
        {
            Attach(wrapper, control, new AxVideoChatSenderEventMulticaster(wrapper), typeof(VideoChatSenderLib._DvideochatEvents));
        }

        public static void Attach(AxVideoChatReceiver wrapper, VideoChatReceiverControl control)
        {
            Attach(wrapper, control, new AxVideoChatReceiverEventMulticaster(wrapper), typeof(VideoChatReceiverLib._DVideoChatReceiverEvents));
        }

        private static void Attach(AxHost wrapper, IConnectionPointContainer control, object multicaster, Type events)
        {
            wrapper.GetType().GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wrapper, control);
            Guid iid = events.GUID;
            IConnectionPoint point;
            control.FindConnectionPoint(ref iid, out point);
            int cookie;
            point.Advise(multicaster, out cookie);
        }
    }
}
