/*
 * Forwards each callback received through the _DvideochatEvents interface to the parent
 * AxVideoChatSender, wrapping the arguments in an event-args object and passing the parent as
 * sender.
 */
namespace AxVideoChatSenderLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None keeps COM from seeing a generated class interface, so only the
    /// implemented event interface is exposed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVideoChatSenderEventMulticaster : VideoChatSenderLib._DvideochatEvents {
        
        private AxVideoChatSender parent;
        
        public AxVideoChatSenderEventMulticaster(AxVideoChatSender parent) {
            this.parent = parent;
        }
        
        public virtual void SendStream(float fVideoBitrate, float fAudioBitrate) {
            _DvideochatEvents_SendStreamEvent e = new _DvideochatEvents_SendStreamEvent(fVideoBitrate, fAudioBitrate);
            parent.RaiseOnSendStream(parent, e);
        }
        
        public virtual void DeviceChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDeviceChange(parent, e);
        }
    }
}
