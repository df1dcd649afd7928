/*
 * Receives COM video chat events by implementing the event interface and relays each callback to
 * the owning AxVideoChatReceiver: the arguments go into an event object, which the parent's raise
 * method gets with the parent as sender.
 */
using System.Runtime.InteropServices;


namespace AxVideoChatReceiverLib {
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVideoChatReceiverEventMulticaster : VideoChatReceiverLib._DVideoChatReceiverEvents {
        private AxVideoChatReceiver parent;

        public AxVideoChatReceiverEventMulticaster(AxVideoChatReceiver parent) {
            this.parent = parent;
        }

        public virtual void OnNewUserConnection(int iConferenceNumber, int iUserID) {
            _DVideoChatReceiverEvents_OnNewUserConnectionEvent e = new _DVideoChatReceiverEvents_OnNewUserConnectionEvent(iConferenceNumber, iUserID);
            // The parent is passed as sender, so handlers see the control rather than this sink.
            parent.RaiseOnOnNewUserConnection(parent, e);
        }
        
        public virtual void OnUserConnectionLost(int iConferenceNumber, int iUserID) {
            _DVideoChatReceiverEvents_OnUserConnectionLostEvent e = new _DVideoChatReceiverEvents_OnUserConnectionLostEvent(iConferenceNumber, iUserID);
            parent.RaiseOnOnUserConnectionLost(parent, e);
        }
    }
}
