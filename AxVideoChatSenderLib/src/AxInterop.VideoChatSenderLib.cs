/*
 * Wraps a COM ActiveX video chat sender control as a Windows Forms control by deriving from
 * AxHost. Forms can place it, set its capture, encoding, device, conference and overlay settings,
 * and call its methods as ordinary .NET members. Each property and wrapper method forwards to the
 * COM interface held in the ocx field, and throws InvalidActiveXStateException while that field is
 * null. AxHost drives setup: AttachInterfaces fetches the COM object into ocx, and CreateSink
 * registers an event sink through a connection point so the control's SendStream and DeviceChange
 * notifications reach .NET subscribers. DetachSink breaks that link.
 */
namespace AxVideoChatSenderLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DefaultEvent makes the designer wire SendStream when the control is double-clicked.
    /// DesignTimeVisible lets the control appear in the designer. The Clsid attribute names the COM
    /// class AxHost creates, and it must match the string passed to the base constructor.
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("SendStream")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{9da66afa-f784-426a-82f6-7dd754c1a039}")]
    public class AxVideoChatSender : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces succeeds.
        /// Each forwarding member reads it first, so a call made before the ActiveX object exists,
        /// or after AttachInterfaces discarded a failure, surfaces as InvalidActiveXStateException
        /// rather than as a NullReferenceException.
        /// </summary>
        private VideoChatSenderLib._Dvideochat ocx;

        /// <summary>
        /// Object registered as the receiver of the control's outgoing COM events. It is built with
        /// a reference to this wrapper in CreateSink, and holding it in a field keeps it reachable
        /// while the connection point registration is active.
        /// </summary>
        private AxVideoChatSenderEventMulticaster eventMulticaster;

        /// <summary>
        /// Registration that links eventMulticaster to the control's _DvideochatEvents source.
        /// DetachSink disconnects it. It stays null when CreateSink fails before or during its
        /// construction.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        #region Constructor
        
        /// <summary>
        /// Passes the class identifier to AxHost, which uses it to create the ActiveX instance. It
        /// must equal the identifier in the Clsid attribute on the class.
        /// </summary>
        public AxVideoChatSender() : 
                base("9da66afa-f784-426a-82f6-7dd754c1a039")
        {
            // Registers AboutBox as the handler AxHost invokes for its About command, so that
            // command opens the control's own about dialog. Like the other wrappers, AboutBox
            // throws if the control has not been created yet.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        #endregion
        
        #region Properties
        #region DispId 3: short VideoFormat
        
        /// <summary>
        /// Hidden keeps the designer from writing this value into form initialization code, so it
        /// must be set at run time once the control exists. DispId 3 matches the dispatch
        /// identifier of the property on the COM interface. Nothing is cached: each get queries the
        /// control and each set is forwarded unchanged, so any range rule is enforced only by the
        /// control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual short VideoFormat
        {
            get
            {
                // The check runs on every access because the COM object can be absent. The
                // exception names the property and reports PropertyGet here and PropertySet in the
                // setter, so callers can tell which kind of access failed.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoFormat;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoFormat = value;
            }
        }
        #endregion
        
        #region DispId 8: string VideoDeviceName
        
        /// <summary>
        /// Reads and writes go straight to the control. The wrapper does not relate this name to
        /// VideoDevice or to GetVideoDeviceName, so keeping them consistent is up to the caller and
        /// the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual string VideoDeviceName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoDeviceName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoDeviceName = value;
            }
        }
        #endregion
        
        #region DispId 9: string AudioDeviceName
        
        /// <summary>
        /// Forwarded exactly like VideoDeviceName. It has no link here to AudioDevice or
        /// GetAudioDeviceName.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual string AudioDeviceName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AudioDeviceName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AudioDeviceName = value;
            }
        }
        #endregion
        
        #region DispId 14: int FrameRate
        
        /// <summary>
        /// An Int32 on the .NET side. A value such as 30 is handed to the control as is, with no
        /// clamping or validation in this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual int FrameRate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FrameRate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FrameRate = value;
            }
        }
        #endregion
        
        #region DispId 15: int VideoBitrate
        
        /// <summary>
        /// Also an Int32 that is forwarded untouched. The bitrates reported later through
        /// SendStream arrive as floats from the control and are not derived from this property.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual int VideoBitrate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoBitrate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoBitrate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoBitrate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoBitrate = value;
            }
        }
        #endregion
        
        #region DispId 16: short AudioQuality
        
        /// <summary>
        /// A 16-bit short, so callers passing an int literal above 32767 need an explicit cast that
        /// would wrap the value before it ever reaches the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual short AudioQuality
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AudioQuality;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AudioQuality = value;
            }
        }
        #endregion
        
        #region DispId 18: bool SendVideoStream
        
        /// <summary>
        /// A bool forwarded both ways. Reading it returns the control's current value, not a value
        /// remembered by this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual bool SendVideoStream
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendVideoStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendVideoStream;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendVideoStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendVideoStream = value;
            }
        }
        #endregion
        
        #region DispId 19: bool SendAudioStream
        
        /// <summary>
        /// Same forwarding as SendVideoStream. The two flags are independent here, and nothing in
        /// the wrapper prevents both from being false.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual bool SendAudioStream
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendAudioStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendAudioStream;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendAudioStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendAudioStream = value;
            }
        }
        #endregion
        
        #region DispId 21: short AudioComplexity
        
        /// <summary>
        /// A short passed through unchanged, in both directions. It is not checked against
        /// AudioQuality or any other setting.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual short AudioComplexity
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioComplexity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AudioComplexity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioComplexity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AudioComplexity = value;
            }
        }
        #endregion
        
        #region DispId 23: string LicenseKey
        
        /// <summary>
        /// The string is forwarded to the control. The wrapper neither stores nor checks it, so
        /// each read returns whatever the control reports.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual string LicenseKey
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LicenseKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LicenseKey;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LicenseKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LicenseKey = value;
            }
        }
        #endregion
        
        #region DispId 34: short VideoDevice
        
        /// <summary>
        /// Shares the short type with GetVideoDeviceCount's result and GetVideoDeviceName's index
        /// parameter. The wrapper does not check a value set here against that count.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual short VideoDevice
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoDevice;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoDevice = value;
            }
        }
        #endregion
        
        #region DispId 35: short AudioDevice
        
        /// <summary>
        /// Same pattern as VideoDevice, paired with GetAudioDeviceCount and GetAudioDeviceName.
        /// There is no bounds check in the wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual short AudioDevice
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AudioDevice;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AudioDevice = value;
            }
        }
        #endregion
        
        #region DispId 36: bool EchoCanceler
        
        /// <summary>
        /// A bool forwarded both ways. Setting it before the ActiveX object is created throws, like
        /// every other property here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual bool EchoCanceler
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EchoCanceler", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EchoCanceler;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EchoCanceler", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EchoCanceler = value;
            }
        }
        #endregion
        
        #region DispId 39: int ConferenceNumber
        
        /// <summary>
        /// An Int32 forwarded untouched. The wrapper treats it independently of ConferenceUserID.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual int ConferenceNumber
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConferenceNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConferenceNumber;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConferenceNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ConferenceNumber = value;
            }
        }
        #endregion
        
        #region DispId 40: int ConferenceUserID
        
        /// <summary>
        /// An Int32 forwarded untouched. No combination with ConferenceNumber is checked here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual int ConferenceUserID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConferenceUserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConferenceUserID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConferenceUserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ConferenceUserID = value;
            }
        }
        #endregion
        
        #region DispId 49: bool UseDefaultVMR
        
        /// <summary>
        /// A bool forwarded both ways. The name is kept as the control defines it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual bool UseDefaultVMR
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseDefaultVMR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseDefaultVMR;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseDefaultVMR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseDefaultVMR = value;
            }
        }
        #endregion
        
        #region DispId 58: short OverlayType
        
        /// <summary>
        /// A short passed through unchanged. The wrapper does not tie it to the SetOverlayImage
        /// methods; any link between them is the control's concern.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual short OverlayType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OverlayType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OverlayType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayType = value;
            }
        }
        #endregion
        #endregion
        
        #region Events
        /// <summary>
        /// Declared with the custom delegate at the end of the namespace, so handlers receive a
        /// _DvideochatEvents_SendStreamEvent and read its bitrate fields directly.
        /// </summary>
        public event _DvideochatEvents_SendStreamEventHandler SendStream;
        
        /// <summary>
        /// Uses plain EventHandler, so no device data travels with it. Handlers that need details
        /// must read them back through the device count and name methods.
        /// </summary>
        public event System.EventHandler DeviceChange;
        #endregion
        
        #region _Dvideochat Interface Wrappers
        
        /// <summary>
        /// Also the target of the About delegate registered in the constructor. MethodInvoke in the
        /// exception distinguishes method failures from property failures.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Returned as a short straight from the control. Nothing is cached, so each call asks the
        /// control again, which matters if devices change between calls.
        /// </summary>
        public virtual short GetVideoDeviceCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoDeviceCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoDeviceCount();
        }
        
        /// <summary>
        /// Same as GetVideoDeviceCount, for audio devices. Each call queries the control afresh.
        /// </summary>
        public virtual short GetAudioDeviceCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioDeviceCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAudioDeviceCount();
        }
        
        /// <summary>
        /// The index is passed through unchecked. What happens for an index outside the device
        /// count is decided by the control, not here.
        /// </summary>
        public virtual string GetVideoDeviceName(short iIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoDeviceName(iIndex);
        }
        
        /// <summary>
        /// As with GetVideoDeviceName, the index is not range-checked by the wrapper.
        /// </summary>
        public virtual string GetAudioDeviceName(short iIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAudioDeviceName(iIndex);
        }
        
        /// <summary>
        /// Forwards the address string and port unchanged and returns the control's short result.
        /// There is no address parsing or port check here, so an int such as 70000, outside the
        /// 16-bit port range, still reaches the control.
        /// </summary>
        public virtual short Connect(string strIPAddress, int iPortNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Connect(strIPAddress, iPortNo);
        }
        
        /// <summary>
        /// Nothing in this class tracks whether Connect succeeded. The call is forwarded regardless
        /// of connection state.
        /// </summary>
        public virtual void Disconnect()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Disconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }
        
        /// <summary>
        /// Returns the string the control supplies, without formatting or validation.
        /// </summary>
        public virtual string GetIPAddress()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIPAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetIPAddress();
        }
        
        /// <summary>
        /// The four ints are forwarded in left, top, width, height order. For (100, 50, 640, 480)
        /// the area reaches x = 100 + 640 = 740 and y = 50 + 480 = 530, and nothing here checks
        /// that it fits the screen.
        /// </summary>
        public virtual void VirtualScreenCaptureArea(int iLeft, int iTop, int iWidth, int iHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenCaptureArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenCaptureArea(iLeft, iTop, iWidth, iHeight);
        }
        
        /// <summary>
        /// A bool forwarded as is. The wrapper does not reconcile it with an area set through
        /// VirtualScreenCaptureArea.
        /// </summary>
        public virtual void VirtualScreenCaptureFullScreen(bool bFullScreen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenCaptureFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenCaptureFullScreen(bFullScreen);
        }
        
        /// <summary>
        /// The path string is forwarded as given. The wrapper does not check that the file exists.
        /// </summary>
        public virtual void VirtualScreenCursorFile(string strCursorFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenCursorFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenCursorFile(strCursorFile);
        }
        
        /// <summary>
        /// Takes the color as one unsigned 32-bit value and forwards it unchanged. Unlike the
        /// ChatBanner color methods, which take separate shorts, it does not split the color into
        /// channels.
        /// </summary>
        public virtual void VirtualScreenHighlightColor(uint clrColor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenHighlightColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenHighlightColor(clrColor);
        }
        
        /// <summary>
        /// Same single-uint color form as VirtualScreenHighlightColor, forwarded unchanged.
        /// </summary>
        public virtual void VirtualScreenLeftClickColor(uint clrColor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenLeftClickColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenLeftClickColor(clrColor);
        }
        
        /// <summary>
        /// Same single-uint color form, forwarded unchanged.
        /// </summary>
        public virtual void VirtualScreenRightClickColor(uint clrColor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenRightClickColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenRightClickColor(clrColor);
        }
        
        /// <summary>
        /// A bool forwarded as is, independent of VirtualScreenShowMouseHighlight.
        /// </summary>
        public virtual void VirtualScreenShowSystemCursor(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenShowSystemCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenShowSystemCursor(bShow);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. Callers that want updated device data must read
        /// it back through the count and name methods afterwards.
        /// </summary>
        public virtual void RefreshDevice()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshDevice();
        }
        
        /// <summary>
        /// The short is passed through with no check on its value.
        /// </summary>
        public virtual void Rotate(short iRotateValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Rotate(iRotateValue);
        }
        
        /// <summary>
        /// A bool forwarded as is. Its interaction with GrayScale is left to the control.
        /// </summary>
        public virtual void InvertColor(bool bInvert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InvertColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InvertColor(bInvert);
        }
        
        /// <summary>
        /// A bool forwarded as is, independent of InvertColor at this level.
        /// </summary>
        public virtual void GrayScale(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrayScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GrayScale(bEnable);
        }
        
        /// <summary>
        /// Three separate shorts, one per channel, each forwarded unchanged. A value like 300 is
        /// not clamped to a byte range here.
        /// </summary>
        public virtual void Lightness(short iR, short iG, short iB)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lightness(iR, iG, iB);
        }
        
        /// <summary>
        /// A bool forwarded as is, separate from the cursor-visibility switch.
        /// </summary>
        public virtual void VirtualScreenShowMouseHighlight(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenShowMouseHighlight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VirtualScreenShowMouseHighlight(bShow);
        }
        
        /// <summary>
        /// Four shorts with alpha last. All four share one type, so swapping arguments compiles
        /// without error.
        /// </summary>
        public virtual void ChatBannerTextColor(short iR, short iG, short iB, short iA)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerTextColor(iR, iG, iB, iA);
        }
        
        /// <summary>
        /// The short is forwarded unchanged. Its values are defined by the control.
        /// </summary>
        public virtual void ChatBannerState(short iState)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerState(iState);
        }
        
        /// <summary>
        /// Font name, size and style are passed through together. The wrapper does not check that
        /// the font exists.
        /// </summary>
        public virtual void ChatBannerSetFont(string strFontName, short iFontSize, short iStyle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerSetFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerSetFont(strFontName, iFontSize, iStyle);
        }
        
        /// <summary>
        /// Two doubles forwarded unchanged. Nothing here requires the start value to be below the
        /// end value.
        /// </summary>
        public virtual void ChatBannerFadeEdge(double fFadeStart, double fFadeEnd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerFadeEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerFadeEdge(fFadeStart, fFadeEnd);
        }
        
        /// <summary>
        /// A bool forwarded as is. It acts alongside the color set through ChatBannerBgColor only
        /// inside the control.
        /// </summary>
        public virtual void ChatBannerFillBgColor(bool bFill)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerFillBgColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerFillBgColor(bFill);
        }
        
        /// <summary>
        /// Position given as two shorts. SetOverlayImagePos uses ints instead, so coordinates above
        /// 32767 fit only there.
        /// </summary>
        public virtual void ChatBannerPos(short iX, short iY)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerPos(iX, iY);
        }
        
        /// <summary>
        /// The short is forwarded unchanged.
        /// </summary>
        public virtual void ChatBannerDirection(short iDirection)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerDirection(iDirection);
        }
        
        /// <summary>
        /// The short is forwarded unchanged, with no range check.
        /// </summary>
        public virtual void ChatBannerSpeed(short iSpeed)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerSpeed(iSpeed);
        }
        
        /// <summary>
        /// Same four-short RGBA order as ChatBannerTextColor, alpha last.
        /// </summary>
        public virtual void ChatBannerBgColor(short iR, short iG, short iB, short iA)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerBgColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerBgColor(iR, iG, iB, iA);
        }
        
        /// <summary>
        /// The text is forwarded as given. The wrapper keeps no copy of banner text.
        /// </summary>
        public virtual void ChatBannerAddText(string strText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChatBannerAddText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChatBannerAddText(strText);
        }
        
        /// <summary>
        /// The image path is forwarded as given, without any existence check.
        /// </summary>
        public virtual void SetOverlayImage(string strImage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOverlayImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOverlayImage(strImage);
        }
        
        /// <summary>
        /// Two ints, wider than the shorts ChatBannerPos takes.
        /// </summary>
        public virtual void SetOverlayImagePos(int iX, int iY)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOverlayImagePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOverlayImagePos(iX, iY);
        }
        
        /// <summary>
        /// Three transparency color channels followed by the image alpha, all shorts, forwarded in
        /// that order.
        /// </summary>
        public virtual void SetOverlayImageTransColor(short iTransR, short iTransG, short iTransB, short iImageAlpha)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOverlayImageTransColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOverlayImageTransColor(iTransR, iTransG, iTransB, iImageAlpha);
        }
        #endregion
        
        #region callback methods
        
        /// <summary>
        /// Invokes SendStream only when it has subscribers, and passes the sender and args through
        /// untouched. It is internal, so only code in this assembly can raise the event. It does
        /// not check ocx.
        /// </summary>
        internal void RaiseOnSendStream(object sender, _DvideochatEvents_SendStreamEvent e)
        {
            if (this.SendStream != null)
            {
                this.SendStream(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for DeviceChange: it does nothing when there are no subscribers.
        /// </summary>
        internal void RaiseOnDeviceChange(object sender, System.EventArgs e)
        {
            if (this.DeviceChange != null)
            {
                this.DeviceChange(sender, e);
            }
        }
        
        #endregion
        
        /// <summary>
        /// AxHost override that routes COM events. It uses ocx, so it depends on AttachInterfaces
        /// having run. The multicaster is built first because the cookie needs it as the sink. Any
        /// exception is discarded, for example when ocx is null or the connection point is absent,
        /// which leaves the events silent while the rest of the control works.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVideoChatSenderEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VideoChatSenderLib._DvideochatEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink so the control stops calling into
        /// eventMulticaster. If cookie is null because CreateSink failed, the resulting exception
        /// is caught, so detaching never throws.
        /// </summary>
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
        
        /// <summary>
        /// AxHost override that casts the object from GetOcx to _Dvideochat and stores it. If
        /// retrieval or the cast throws, the exception is discarded and ocx stays null, which each
        /// forwarding member then reports as InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VideoChatSenderLib._Dvideochat)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
    
    /// <summary>
    /// Payload of SendStream: two public float fields set once by the constructor. The fields
    /// remain writable, and the same instance goes to every handler, so a change made by one
    /// handler is seen by the handlers after it.
    /// </summary>
    public class _DvideochatEvents_SendStreamEvent
    {
        
        public float fVideoBitrate;
        
        public float fAudioBitrate;
        
        /// <summary>
        /// The argument order is video then audio. Both are floats, so swapping them compiles
        /// without error.
        /// </summary>
        public _DvideochatEvents_SendStreamEvent(float fVideoBitrate, float fAudioBitrate)
        {
            this.fVideoBitrate = fVideoBitrate;
            this.fAudioBitrate = fAudioBitrate;
        }
    }
    
    /// <summary>
    /// Signature for SendStream handlers. It follows the sender-plus-arguments shape, but its
    /// argument type does not derive from EventArgs.
    /// </summary>
    public delegate void _DvideochatEvents_SendStreamEventHandler(object sender, _DvideochatEvents_SendStreamEvent e);
}
