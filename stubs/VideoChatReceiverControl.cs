// Stand-in for the receiver ActiveX control, which can't be had here. It listens on a loopback
// port; a sender that connects names itself in its first line, "conference user", which raises
// OnNewUserConnection, and when that connection closes OnUserConnectionLost follows with the same
// two numbers. What the sender streams after that line is read and dropped: nothing is shown.
namespace VideoChatStubs
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using System.Threading;
    using VideoChatReceiverLib;

    public class VideoChatReceiverControl : _DVideoChatReceiver, IConnectionPointContainer
    {
        /// <summary>
        /// The port listened on: the one given, or the free one taken when 0 was given.
        /// </summary>
        public readonly int Port;

        private readonly TcpListener listener;

        private readonly ConnectionPoint events;

        public VideoChatReceiverControl(int port)
        {
            this.events = new ConnectionPoint(typeof(_DVideoChatReceiverEvents));
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            this.Port = ((IPEndPoint)this.listener.LocalEndpoint).Port;
            new Thread(this.Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient sender = this.listener.AcceptTcpClient();
                new Thread(() => this.Receive(sender)) { IsBackground = true }.Start();
            }
        }

        private void Receive(TcpClient sender)
        {
            using (sender)
            using (StreamReader reader = new StreamReader(sender.GetStream(), Encoding.ASCII))
            {
                string[] names = reader.ReadLine().Split(' ');
                int conference = int.Parse(names[0]);
                int user = int.Parse(names[1]);
                this.events.Raise<_DVideoChatReceiverEvents>(sink => sink.OnNewUserConnection(conference, user));
                char[] stream = new char[4096];
                try
                {
                    while (reader.Read(stream, 0, stream.Length) > 0)
                    {
                    }
                }
                catch (IOException)
                {
                }
                this.events.Raise<_DVideoChatReceiverEvents>(sink => sink.OnUserConnectionLost(conference, user));
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
