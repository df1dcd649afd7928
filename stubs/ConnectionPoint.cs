// Stand-in for the connection point through which each of the two ActiveX controls, which can't
// be had here, calls the event sinks advised on it. One class serves both controls.
namespace VideoChatStubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    public class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid iid;

        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();

        private int lastCookie;

        public ConnectionPoint(Type events)
        {
            this.iid = events.GUID;
        }

        /// <summary>
        /// Gives this point when the events interface asked for is its own, and null otherwise.
        /// </summary>
        public IConnectionPoint Find(Guid riid)
        {
            return riid == this.iid ? this : null;
        }

        /// <summary>
        /// Calls every sink advised when the call starts, as the control fires an event.
        /// </summary>
        public void Raise<TEvents>(Action<TEvents> call)
        {
            object[] now;
            lock (this.sinks)
            {
                now = this.sinks.Values.ToArray();
            }
            foreach (TEvents sink in now)
            {
                call(sink);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (this.sinks)
            {
                this.sinks.Remove(dwCookie);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
