#pragma warning disable 1591

namespace VideoChatSenderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Helper class containing Sink helper functions.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DvideochatEvents_SinkHelper : _DvideochatEvents
    {
        
        /// <summary>
        /// Advise sets this cookie. Unadvise needs the same value to detach this sink. It stays 0
        /// until the sink is advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The event provider sets these fields directly after Advise, which is why they are public
        /// and the constructor is internal.
        /// </summary>
        public _DvideochatEvents_SendStreamEventHandler m_SendStreamDelegate;

        /// <summary>
        /// Only add_DeviceChange sets this. A sink made by add_SendStream leaves it null, and that
        /// null is what DeviceChange checks before forwarding.
        /// </summary>
        public _DvideochatEvents_DeviceChangeEventHandler m_DeviceChangeDelegate;

        /// <summary>
        /// The assignments only restate the default values of the fields. Nothing else happens
        /// until the provider advises the sink and fills in the cookie and one delegate.
        /// </summary>
        internal _DvideochatEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SendStreamDelegate = null;
            m_DeviceChangeDelegate = null;
        }
        
        /// <summary>
        /// Receives two floats from the control and hands them unchanged, in the same order, to the
        /// stored handler.
        /// </summary>
        public void SendStream(float fVideoBitrate, float fAudioBitrate)
        {
            // A sink holds the delegate of one event only. The control calls every advised sink
            // for both events, so the sink whose delegate is null ignores the call.
            if ((m_SendStreamDelegate != null))
            {
                // The handler runs synchronously inside the control's call, so the control's call
                // does not return until the handler does.
                m_SendStreamDelegate(fVideoBitrate, fAudioBitrate);
            }
            else
            {
                return;
            }
        }
        
        public void DeviceChange()
        {
            // The control calls this on sinks made for SendStream as well, and those have no
            // DeviceChange delegate, hence the null check.
            if ((m_DeviceChangeDelegate != null))
            {
                // As with SendStream, the handler runs inside the control's call before that call
                // returns. No data is passed along because the event carries none.
                m_DeviceChangeDelegate();
            }
            else
            {
                return;
            }
        }
    }
    
    internal sealed partial class _DvideochatEvents_EventProvider : _DvideochatEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. Init asks it for the
        /// connection point again each time the provider starts over after the last removal.
        /// </summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per advised sink of either event, in the order the sinks were added. The
        /// remove methods scan it from index 0, so the earliest matching sink is detached first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means no sink is advised. The add methods take that as the signal to call
        /// Init, and the remove methods set it back to null when the last sink goes.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Both add methods call this under their lock when m_ConnectionPoint is null. It
        /// overwrites both shared fields, so it must not run while sinks are still listed.
        /// </summary>
        private void Init()
        {
            ComTypes.IConnectionPoint pICP = null;
            // This identifier is the interface id passed to FindConnectionPoint. It has to match
            // the event interface the control exposes, or no connection point is found.
            System.Guid riid = typeof(_DvideochatEvents).GUID;

            // The container is only queried here, on the first subscription, not when the provider
            // is built.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pICP);
            // This line is reached only if FindConnectionPoint succeeded. A failure throws before
            // it, which leaves m_ConnectionPoint null, so the next add calls Init again.
            m_ConnectionPoint = pICP;
            // A fresh list each time. The previous list was set to null by the last removal, so no
            // advised sink is dropped here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// A null handler still gets an advised and listed sink. That sink ignores every call,
        /// because the delegate check in SendStream fails.
        /// </summary>
        public void add_SendStream(_DvideochatEvents_SendStreamEventHandler handler)
        {
            // Adds and removes for both events share one connection point and one sink list, so
            // all four accessors lock the same object.
            lock (this)
            {
                _DvideochatEvents_SinkHelper sinkHelper;
                int cookie = 0;
                // Init runs only when no connection point is held: on the first subscription ever,
                // or after the last sink was removed. It also replaces the sink list.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                sinkHelper = new _DvideochatEvents_SinkHelper();
                // Each subscription advises its own sink and gets its own cookie. Adding one
                // handler twice gives two sinks, and the handler is called twice per event.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored before the sink joins the list, so every listed sink can be
                // unadvised. If Advise throws, the sink is never listed.
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored after Advise. An event raised in between reaches a sink
                // whose delegate is still null, and that event is dropped for this handler.
                sinkHelper.m_SendStreamDelegate = handler;
                // Listing is the last step and happens inside the lock, so a concurrent remove can
                // never see a sink that lacks its cookie or its delegate.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matching uses delegate equality, so a delegate built again from the same method and
        /// target removes an earlier subscription. A handler that was never added, or a null one,
        /// matches nothing and changes nothing.
        /// </summary>
        public void remove_SendStream(_DvideochatEvents_SendStreamEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add and after the last removal. A remove at
                // those times does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: with one SendStream sink and one DeviceChange sink, len is 2.
                    // Removing the SendStream sink breaks and keeps the connection point. The
                    // later DeviceChange removal then sees len 1 and releases it.
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1))
                    {
                        _DvideochatEvents_SinkHelper sinkHelper = ((_DvideochatEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_SendStreamDelegate != null) 
                                    && (sinkHelper.m_SendStreamDelegate.Equals(handler) == true)))
                        {
                            // Only the first matching sink is detached, because the loop breaks
                            // right after RemoveAt. A handler added twice needs two removals.
                            // Breaking also keeps the loop from indexing past the shortened list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by the add method identifies this sink to the
                            // connection point. After this call the control stops calling the
                            // sink.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // len is the count before removal and covers sinks of both events. The
                            // connection point is released only when this was the last sink of
                            // either kind.
                            if ((len > 1))
                            {
                                break;
                            }
                            else
                            {
                                // Both fields are reset to null so that the next add finds
                                // m_ConnectionPoint null, runs Init again and gets a fresh
                                // connection point and list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirrors add_SendStream but stores the handler in the DeviceChange field. Both events
        /// share one connection point and one list, so whichever event is added first runs Init.
        /// </summary>
        public void add_DeviceChange(_DvideochatEvents_DeviceChangeEventHandler handler)
        {
            lock (this)
            {
                _DvideochatEvents_SinkHelper sinkHelper;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                sinkHelper = new _DvideochatEvents_SinkHelper();
                // If Advise throws, no sink is listed. A connection point that Init obtained just
                // before stays held with an empty list, so the next add reuses it instead of
                // calling Init.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The SendStream field stays null, so this sink ignores any SendStream calls from
                // the control.
                sinkHelper.m_DeviceChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Only sinks whose DeviceChange field matches are candidates. SendStream sinks are skipped
        /// because that field is null on them.
        /// </summary>
        public void remove_DeviceChange(_DvideochatEvents_DeviceChangeEventHandler handler)
        {
            lock (this)
            {
                // With no list there is nothing to detach, and the connection point is not
                // touched.
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: three adds of one handler give three DeviceChange sinks. The first
                    // call removes the earliest sink, and len 3 keeps the connection point. The
                    // third call sees len 1 and releases it.
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1))
                    {
                        _DvideochatEvents_SinkHelper sinkHelper = ((_DvideochatEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_DeviceChangeDelegate != null) 
                                    && (sinkHelper.m_DeviceChangeDelegate.Equals(handler) == true)))
                        {
                            // Same single-removal rule as remove_SendStream: the first matching
                            // sink is unadvised, and the loop stops so the index cannot run past
                            // the shortened list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // len counts SendStream sinks too, so a remaining SendStream
                            // subscription keeps the connection point alive.
                            if ((len > 1))
                            {
                                break;
                            }
                            else
                            {
                                // ReleaseComObject lowers the runtime wrapper's reference count on
                                // the connection point. The field is cleared right after so the
                                // released wrapper is never used again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Receives the COM object whose events are being subscribed. The runtime passes it here
        /// because of the ComEventInterface attribute on _DvideochatEvents_Event.
        /// </summary>
        public _DvideochatEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the control object does not implement
            // IConnectionPointContainer. The connection point itself is looked up later, in Init.
            m_ConnectionPointContainer = ((ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            // Runs Finalize at once instead of waiting for the garbage collector.
            this.Finalize();
            // Without this, the collector would call Finalize a second time later for the same
            // object.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// VideoChatSenderClass
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("9DA66AFA-F784-426A-82F6-7DD754C1A039")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VideoChatSenderLib._DvideochatEvents\0\0")]
    public class VideoChatSenderClass : _Dvideochat, VideoChatSender, _DvideochatEvents_Event
    {
        
        /// <summary>
        /// The attributes below must agree with the same members of _Dvideochat. -552 is the
        /// standard OLE dispatch id for an about box.
        /// </summary>
        [DispId((-552))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The short returned is whatever the control reports. No caching is done here, so each
        /// call goes to the control.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetVideoDeviceCount();
        
        /// <summary>
        /// Each call is a fresh IDispatch call into the control, so the value reflects the
        /// control's state at that moment.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetAudioDeviceCount();
        
        /// <summary>
        /// The BSTR returned by the control is turned into a managed string by the marshaler.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoDeviceName(short iIndex);
        
        /// <summary>
        /// The index goes across as a 16-bit integer. This side does no range handling, so
        /// out-of-range values are left to the control.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAudioDeviceName(short iIndex);
        
        /// <summary>
        /// The short result comes straight from the control. Callers that need its meaning must
        /// test it themselves, because no exception is raised here.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short Connect([MarshalAs(UnmanagedType.BStr)] string strIPAddress, int iPortNo);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller cannot tell from this call alone
        /// what state the control ended in.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIPAddress();
        
        /// <summary>
        /// The four ints travel in declaration order. Swapped arguments would not be caught,
        /// because all four have the same type.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenCaptureArea(int iLeft, int iTop, int iWidth, int iHeight);
        
        /// <summary>
        /// A bool crosses IDispatch as a VARIANT_BOOL, where true is -1 and false is 0. The
        /// marshaler does this conversion.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenCaptureFullScreen(bool bFullScreen);
        
        /// <summary>
        /// Both file-path strings are marshaled as BSTRs. The control receives them as given,
        /// without any check on the managed side.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenCursorFile([MarshalAs(UnmanagedType.BStr)] string strCursorFile);
        
        /// <summary>
        /// OLE_COLOR is a 32-bit value with red in the low byte, then green, then blue. Pure red is
        /// 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenHighlightColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        
        /// <summary>
        /// Uses the same OLE_COLOR layout as VirtualScreenHighlightColor. Pure green, for example,
        /// is 0x0000FF00.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenLeftClickColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        
        /// <summary>
        /// A mid gray with 128 in each channel is 0x00808080 in this layout.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenRightClickColor([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenShowSystemCursor(bool bShow);
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RefreshDevice();
        
        /// <summary>
        /// The short is passed as given. Which values the control accepts is not checked on this
        /// side.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Rotate(short iRotateValue);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InvertColor(bool bInvert);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GrayScale(bool bEnable);
        
        /// <summary>
        /// These colour components and the banner and overlay ones below are shorts passed through
        /// unchanged. No range is checked on the managed side.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Lightness(short iR, short iG, short iB);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VirtualScreenShowMouseHighlight(bool bShow);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerTextColor(short iR, short iG, short iB, short iA);
        
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerState(short iState);
        
        /// <summary>
        /// Takes three arguments in the order name, size, style. The name is sent as a BSTR and the
        /// two numbers as shorts.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerSetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        
        /// <summary>
        /// Both fade values are passed as doubles in the order start, end.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerFadeEdge(double fFadeStart, double fFadeEnd);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerFillBgColor(bool bFill);
        
        /// <summary>
        /// The coordinates are shorts, so nothing above 32767 can be passed. SetOverlayImagePos
        /// takes ints instead.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerPos(short iX, short iY);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerDirection(short iDirection);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerSpeed(short iSpeed);
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerBgColor(short iR, short iG, short iB, short iA);
        
        /// <summary>
        /// Each call sends one BSTR. A null string is marshaled as a null BSTR.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ChatBannerAddText([MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The string goes through as given. Whatever it refers to is resolved by the control, not
        /// here.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOverlayImage([MarshalAs(UnmanagedType.BStr)] string strImage);
        
        /// <summary>
        /// These coordinates are ints, so values past the short range of ChatBannerPos can be
        /// expressed.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOverlayImagePos(int iX, int iY);
        
        /// <summary>
        /// Takes three colour shorts and then an alpha short, in that order.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOverlayImageTransColor(short iTransR, short iTransG, short iTransB, short iImageAlpha);
        
        /// <summary>
        /// The getter and setter share dispatch id 3. IDispatch tells them apart by its
        /// property-get and property-put flags, so one id serves both.
        /// </summary>
        [DispId(3)]
        public virtual extern short VideoFormat
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Reads arrive as BSTRs and writes are sent as BSTRs, both converted by the marshaler.
        /// </summary>
        [DispId(8)]
        public virtual extern string VideoDeviceName
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        public virtual extern string AudioDeviceName
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Int properties like this one cross as 32-bit values, and no clamping is done here.
        /// </summary>
        [DispId(14)]
        public virtual extern int FrameRate
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(15)]
        public virtual extern int VideoBitrate
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(16)]
        public virtual extern short AudioQuality
        {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Each read or write is a separate call into the control. A read right after a write
        /// returns whatever the control stored, not a value cached here.
        /// </summary>
        [DispId(18)]
        public virtual extern bool SendVideoStream
        {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(19)]
        public virtual extern bool SendAudioStream
        {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(21)]
        public virtual extern short AudioComplexity
        {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This class keeps no copy of the value. Every get and set goes to the control, as with
        /// the other string properties.
        /// </summary>
        [DispId(23)]
        public virtual extern string LicenseKey
        {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Typed as a short, the same type as the index taken by GetVideoDeviceName.
        /// </summary>
        [DispId(34)]
        public virtual extern short VideoDevice
        {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(34)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(35)]
        public virtual extern short AudioDevice
        {
            [DispId(35)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(35)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(36)]
        public virtual extern bool EchoCanceler
        {
            [DispId(36)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(36)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Int-typed, unlike the short device properties, so values up to 2147483647 fit.
        /// </summary>
        [DispId(39)]
        public virtual extern int ConferenceNumber
        {
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(40)]
        public virtual extern int ConferenceUserID
        {
            [DispId(40)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(40)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(49)]
        public virtual extern bool UseDefaultVMR
        {
            [DispId(49)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(49)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(58)]
        public virtual extern short OverlayType
        {
            [DispId(58)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(58)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Declared extern: the runtime routes add and remove through _DvideochatEvents_Event to
        /// the event provider for this object. That provider advises one sink per handler.
        /// </summary>
        public virtual extern event _DvideochatEvents_SendStreamEventHandler SendStream;
        
        /// <summary>
        /// Handlers take no arguments. Subscribing runs add_DeviceChange on the same provider and
        /// connection point that SendStream uses.
        /// </summary>
        public virtual extern event _DvideochatEvents_DeviceChangeEventHandler DeviceChange;
    }

    /// <summary>
    /// _Dvideochat
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("6630B22F-6436-4405-B0D8-F9C1A6E3D539")]
    public interface _Dvideochat
    {
        
        /// <summary>
        /// This is a dispatch-only interface, so every call goes through IDispatch by dispatch id.
        /// Changing a DispId breaks the call even if the name still matches.
        /// </summary>
        [DispId((-552))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// The return value comes back inside a VARIANT, which the runtime converts to the declared
        /// short.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetVideoDeviceCount();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetAudioDeviceCount();
        
        /// <summary>
        /// [In()] marks the argument as passed to the control only, so nothing is copied back after
        /// the call.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDeviceName([In()] short iIndex);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioDeviceName([In()] short iIndex);
        
        /// <summary>
        /// The address goes as a BSTR and the port as a 32-bit int, so a port number above 65535 is
        /// still accepted on this side.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short Connect([In()] [MarshalAs(UnmanagedType.BStr)] string strIPAddress, [In()] int iPortNo);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Disconnect();
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIPAddress();
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenCaptureArea([In()] int iLeft, [In()] int iTop, [In()] int iWidth, [In()] int iHeight);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenCaptureFullScreen([In()] bool bFullScreen);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenCursorFile([In()] [MarshalAs(UnmanagedType.BStr)] string strCursorFile);
        
        /// <summary>
        /// The uint matches OLE_COLOR, an unsigned 32-bit type. ComAliasName keeps that type name
        /// in the metadata.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenHighlightColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenLeftClickColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenRightClickColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenShowSystemCursor([In()] bool bShow);
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshDevice();
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Rotate([In()] short iRotateValue);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InvertColor([In()] bool bInvert);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GrayScale([In()] bool bEnable);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Lightness([In()] short iR, [In()] short iG, [In()] short iB);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VirtualScreenShowMouseHighlight([In()] bool bShow);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerTextColor([In()] short iR, [In()] short iG, [In()] short iB, [In()] short iA);
        
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerState([In()] short iState);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerSetFont([In()] [MarshalAs(UnmanagedType.BStr)] string strFontName, [In()] short iFontSize, [In()] short iStyle);
        
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerFadeEdge([In()] double fFadeStart, [In()] double fFadeEnd);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerFillBgColor([In()] bool bFill);
        
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerPos([In()] short iX, [In()] short iY);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerDirection([In()] short iDirection);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerSpeed([In()] short iSpeed);
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerBgColor([In()] short iR, [In()] short iG, [In()] short iB, [In()] short iA);
        
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChatBannerAddText([In()] [MarshalAs(UnmanagedType.BStr)] string strText);
        
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetOverlayImage([In()] [MarshalAs(UnmanagedType.BStr)] string strImage);
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetOverlayImagePos([In()] int iX, [In()] int iY);
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetOverlayImageTransColor([In()] short iTransR, [In()] short iTransG, [In()] short iTransB, [In()] short iImageAlpha);
        
        /// <summary>
        /// Property and method dispatch ids come from one numbering, so a new member must pick an
        /// id that neither already uses.
        /// </summary>
        [DispId(3)]
        short VideoFormat
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        string VideoDeviceName
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        string AudioDeviceName
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(14)]
        int FrameRate
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(15)]
        int VideoBitrate
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(16)]
        short AudioQuality
        {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(18)]
        bool SendVideoStream
        {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(19)]
        bool SendAudioStream
        {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(21)]
        short AudioComplexity
        {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(23)]
        string LicenseKey
        {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(34)]
        short VideoDevice
        {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(34)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(35)]
        short AudioDevice
        {
            [DispId(35)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(35)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(36)]
        bool EchoCanceler
        {
            [DispId(36)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(36)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(39)]
        int ConferenceNumber
        {
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(40)]
        int ConferenceUserID
        {
            [DispId(40)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(40)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(49)]
        bool UseDefaultVMR
        {
            [DispId(49)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(49)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(58)]
        short OverlayType
        {
            [DispId(58)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(58)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// VideoChatSender: the coclass interface. It shares the IID of _Dvideochat, and new on it
    /// creates VideoChatSenderClass.
    /// </summary>
    [ComImport()]
    [Guid("6630B22F-6436-4405-B0D8-F9C1A6E3D539")]
    [CoClass(typeof(VideoChatSenderClass))]
    public interface VideoChatSender : _Dvideochat, _DvideochatEvents_Event
    {
    }
    
    /// <summary>
    /// The .NET events of _DvideochatEvents. The runtime routes an add or remove on a COM object
    /// to a _DvideochatEvents_EventProvider built for that object.
    /// </summary>
    [ComEventInterface(typeof(_DvideochatEvents), typeof(_DvideochatEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DvideochatEvents_Event
    {
        
        /// <summary>
        /// Adding a handler to this event on a COM object runs add_SendStream on the provider named
        /// in the ComEventInterface attribute. Removing one runs remove_SendStream.
        /// </summary>
        event _DvideochatEvents_SendStreamEventHandler SendStream;
        
        /// <summary>
        /// Example: two adds of one handler give two sinks. Two removes are then needed before the
        /// connection point is released, and it stays held if SendStream sinks remain.
        /// </summary>
        event _DvideochatEvents_DeviceChangeEventHandler DeviceChange;
    }
}
#pragma warning restore 1591
