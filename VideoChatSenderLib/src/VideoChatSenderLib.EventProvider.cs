/*
 * Lets .NET code subscribe to the sender control's SendStream and DeviceChange COM events through
 * _DvideochatEvents_Event, and tears those subscriptions down. The explicit event accessors only
 * forward to this class's add_ and remove_ methods. Finalize unadvises each sink helper in
 * m_aEventSinkHelpers by its cookie and releases the connection point.
 */
#pragma warning disable 1591

namespace VideoChatSenderLib
{
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _DvideochatEvents_EventProvider
    {
        
        event _DvideochatEvents_SendStreamEventHandler _DvideochatEvents_Event.SendStream
        {
            add
            {
                this.add_SendStream(value);
            }
            remove
            {
                this.remove_SendStream(value);
            }
        }
        
        event _DvideochatEvents_DeviceChangeEventHandler _DvideochatEvents_Event.DeviceChange
        {
            add
            {
                this.add_DeviceChange(value);
            }
            remove
            {
                this.remove_DeviceChange(value);
            }
        }
        
        /// <summary>
        /// Called by Dispose: every listed sink is unadvised and the connection point is let go.
        /// With no connection point held, nothing was advised and there is nothing to do.
        /// </summary>
        public void Finalize()
        {
            // Locking on this keeps two teardowns from running at once; the second one finds
            // m_ConnectionPoint null and does nothing.
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _DvideochatEvents_SinkHelper sinkHelper = ((_DvideochatEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Both fields are cleared, so a later call finds nothing left to release.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
#pragma warning restore 1591
