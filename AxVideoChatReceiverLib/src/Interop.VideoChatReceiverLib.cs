using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoChatReceiverLib
{
    /// <summary>
    /// The receiver control's dispinterface. No member of it is called, so it declares none. Its
    /// IID is not known from the control and was newly made.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1FC1CEEB-2217-45FD-BB5D-B5F263C3B6B7")]
    [ComImport]
    public interface _DVideoChatReceiver
    {
    }

    /// <summary>
    /// The receiver control's events, reached through IDispatch::Invoke by DispId. The IID and
    /// both DispIds were newly made, as the control's own are not known.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A6A0FBB0-885D-4C1E-96E0-E3AF44791A4C")]
    [ComImport]
    public interface _DVideoChatReceiverEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnNewUserConnection(int iConferenceNumber, int iUserID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnUserConnectionLost(int iConferenceNumber, int iUserID);
    }
}
