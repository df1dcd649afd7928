/*
 * Hosts the receiver ActiveX control in Windows Forms and turns its two COM events into .NET
 * events. AxHost calls AttachInterfaces to keep the control's typed interface in ocx, and
 * CreateSink to advise a multicaster on the control's _DVideoChatReceiverEvents connection point;
 * DetachSink ends that advise through the saved cookie. The multicaster is given this wrapper,
 * whose internal Raise methods hand an event on to the subscribers of OnNewUserConnection or
 * OnUserConnectionLost. Each event carries a small class holding the conference number and user
 * ID.
 */
namespace AxVideoChatReceiverLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Its CLSID is not known from the control and was newly made.
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("OnNewUserConnection")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{ef869f49-5fb3-4faa-9d89-794e9bf1514c}")]
    public class AxVideoChatReceiver : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Filled by AttachInterfaces and read by CreateSink, so AttachInterfaces has to run first.
        /// </summary>
        private VideoChatReceiverLib._DVideoChatReceiver ocx;
        
        private AxVideoChatReceiverEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set by CreateSink and used by DetachSink to disconnect; if CreateSink failed it stays
        /// null, and the exception that Disconnect then throws is swallowed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        #region Constructor
        
        /// <summary>
        /// Passes the same CLSID as the ClsidAttribute above; AxHost creates the COM object from
        /// it.
        /// </summary>
        public AxVideoChatReceiver() : 
                base("ef869f49-5fb3-4faa-9d89-794e9bf1514c")
        {
        }
        #endregion
        
        #region Events
        
        /// <summary>
        /// Raised when a sender joins a conference, with its conference number and user ID.
        /// </summary>
        public event _DVideoChatReceiverEvents_OnNewUserConnectionEventHandler OnNewUserConnection;
        
        /// <summary>
        /// Raised when the connection of that sender is lost, with the same two numbers.
        /// </summary>
        public event _DVideoChatReceiverEvents_OnUserConnectionLostEventHandler OnUserConnectionLost;
        #endregion
        
        #region callback methods
        
        internal void RaiseOnOnNewUserConnection(object sender, _DVideoChatReceiverEvents_OnNewUserConnectionEvent e)
        {
            // With no subscribers the event is null, so raising it does nothing.
            if (this.OnNewUserConnection != null)
            {
                this.OnNewUserConnection(sender, e);
            }
        }
        
        internal void RaiseOnOnUserConnectionLost(object sender, _DVideoChatReceiverEvents_OnUserConnectionLostEvent e)
        {
            if (this.OnUserConnectionLost != null)
            {
                this.OnUserConnectionLost(sender, e);
            }
        }
        #endregion
        
        /// <summary>
        /// Any failure to advise is swallowed, and the control then runs with no events reaching
        /// OnNewUserConnection or OnUserConnectionLost.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVideoChatReceiverEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VideoChatReceiverLib._DVideoChatReceiverEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VideoChatReceiverLib._DVideoChatReceiver)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
    
    /// <summary>
    /// A plain holder for the event's two arguments in public fields; the lost-connection event
    /// uses a like class with the same two numbers.
    /// </summary>
    public class _DVideoChatReceiverEvents_OnNewUserConnectionEvent
    {
        
        public int iConferenceNumber;
        
        public int iUserID;
        
        public _DVideoChatReceiverEvents_OnNewUserConnectionEvent(int iConferenceNumber, int iUserID)
        {
            this.iConferenceNumber = iConferenceNumber;
            this.iUserID = iUserID;
        }
    }
    
    public delegate void _DVideoChatReceiverEvents_OnNewUserConnectionEventHandler(object sender, _DVideoChatReceiverEvents_OnNewUserConnectionEvent e);
    
    public class _DVideoChatReceiverEvents_OnUserConnectionLostEvent
    {
        
        public int iConferenceNumber;
        
        public int iUserID;
        
        public _DVideoChatReceiverEvents_OnUserConnectionLostEvent(int iConferenceNumber, int iUserID)
        {
            this.iConferenceNumber = iConferenceNumber;
            this.iUserID = iUserID;
        }
    }
    
    public delegate void _DVideoChatReceiverEvents_OnUserConnectionLostEventHandler(object sender, _DVideoChatReceiverEvents_OnUserConnectionLostEvent e);
}
