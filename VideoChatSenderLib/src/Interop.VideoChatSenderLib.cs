/*
 * Declares the event dispinterface a COM video chat source raises, and delegate types matching
 * each event's signature so managed handlers can subscribe to those events.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoChatSenderLib
{
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface, so events arrive through
    /// IDispatch::Invoke rather than a vtable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A1147456-D5E1-405B-B934-F34D5179F562")]
    [ComImport]
    public interface _DvideochatEvents
    {
        /// <summary>
        /// The COM source picks the handler by this DispId when it calls Invoke, so each ID must
        /// match the one it fires.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void SendStream(float fVideoBitrate, float fAudioBitrate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void DeviceChange();
    }

    /// <summary>
    /// ComVisible(false) keeps these managed-only delegates out of COM exposure.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DvideochatEvents_SendStreamEventHandler(float fVideoBitrate, float fAudioBitrate);

    [ComVisible(false)]
    public delegate void _DvideochatEvents_DeviceChangeEventHandler();
}
