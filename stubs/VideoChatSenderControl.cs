// Stand-in for the sender ActiveX control, which can't be had here. Its devices are the lists that
// its creator hands in. Connect opens a TCP connection to a receiver, first sends the line
// "ConferenceNumber ConferenceUserID", and returns 0 when connected or -1 when it could not connect.
// While connected it sends VideoBitrate kbit/s (when SendVideoStream) and AudioBitrate kbit/s (when
// SendAudioStream) of empty data, and raises SendStream with the kbit/s it sent of each. No picture
// is captured or rendered: the picture, banner, overlay and virtual screen members, and AboutBox,
// only keep what they were told in Told. LicenseKey is held like any other property.
namespace VideoChatStubs
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using System.Threading;
    using VideoChatSenderLib;

    public class VideoChatSenderControl : _Dvideochat, IConnectionPointContainer
    {
        private const int AudioBitrate = 32;

        /// <summary>
        /// The last arguments of each member that only keeps what it was told, by member name.
        /// </summary>
        public readonly Dictionary<string, string> Told = new Dictionary<string, string>();

        private readonly IList<string> machineVideoDevices;

        private readonly IList<string> machineAudioDevices;

        private List<string> videoDevices;

        private List<string> audioDevices;

        private readonly ConnectionPoint events;

        private TcpClient connection;

        public VideoChatSenderControl(IList<string> videoDevices, IList<string> audioDevices)
        {
            this.machineVideoDevices = videoDevices;
            this.machineAudioDevices = audioDevices;
            this.videoDevices = new List<string>(videoDevices);
            this.audioDevices = new List<string>(audioDevices);
            this.events = new ConnectionPoint(typeof(_DvideochatEvents));
        }

        public short VideoFormat { get; set; }

        public string VideoDeviceName
        {
            get { return this.videoDevices[this.VideoDevice]; }
            set { this.VideoDevice = (short)this.videoDevices.IndexOf(value); }
        }

        public string AudioDeviceName
        {
            get { return this.audioDevices[this.AudioDevice]; }
            set { this.AudioDevice = (short)this.audioDevices.IndexOf(value); }
        }

        public int FrameRate { get; set; }

        public int VideoBitrate { get; set; }

        public short AudioQuality { get; set; }

        public bool SendVideoStream { get; set; }

        public bool SendAudioStream { get; set; }

        public short AudioComplexity { get; set; }

        public string LicenseKey { get; set; }

        public short VideoDevice { get; set; }

        public short AudioDevice { get; set; }

        public bool EchoCanceler { get; set; }

        public int ConferenceNumber { get; set; }

        public int ConferenceUserID { get; set; }

        public bool UseDefaultVMR { get; set; }

        public short OverlayType { get; set; }

        public short GetVideoDeviceCount()
        {
            return (short)this.videoDevices.Count;
        }

        public short GetAudioDeviceCount()
        {
            return (short)this.audioDevices.Count;
        }

        public string GetVideoDeviceName(short iIndex)
        {
            return this.videoDevices[iIndex];
        }

        public string GetAudioDeviceName(short iIndex)
        {
            return this.audioDevices[iIndex];
        }

        /// <summary>
        /// Reads the machine's device lists again, and raises DeviceChange when they changed.
        /// </summary>
        public void RefreshDevice()
        {
            bool changed = !this.videoDevices.SequenceEqual(this.machineVideoDevices) || !this.audioDevices.SequenceEqual(this.machineAudioDevices);
            this.videoDevices = new List<string>(this.machineVideoDevices);
            this.audioDevices = new List<string>(this.machineAudioDevices);
            if (changed)
            {
                this.events.Raise<_DvideochatEvents>(sink => sink.DeviceChange());
            }
        }

        public short Connect(string strIPAddress, int iPortNo)
        {
            try
            {
                this.connection = new TcpClient(strIPAddress, iPortNo);
            }
            catch (SocketException)
            {
                return -1;
            }
            NetworkStream stream = this.connection.GetStream();
            byte[] names = Encoding.ASCII.GetBytes(this.ConferenceNumber + " " + this.ConferenceUserID + "\n");
            stream.Write(names, 0, names.Length);
            TcpClient sending = this.connection;
            new Thread(() => this.Send(sending, stream)) { IsBackground = true }.Start();
            return 0;
        }

        private void Send(TcpClient sending, NetworkStream stream)
        {
            Stopwatch clock = Stopwatch.StartNew();
            try
            {
                while (sending == this.connection)
                {
                    Thread.Sleep(250);
                    float seconds = (float)clock.Elapsed.TotalSeconds;
                    // 125 bytes make one kbit.
                    int video = this.SendVideoStream ? (int)(this.VideoBitrate * 125 * seconds) : 0;
                    int audio = this.SendAudioStream ? (int)(AudioBitrate * 125 * seconds) : 0;
                    stream.Write(new byte[video + audio], 0, video + audio);
                    clock.Restart();
                    this.events.Raise<_DvideochatEvents>(sink => sink.SendStream(video / 125 / seconds, audio / 125 / seconds));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Disconnect()
        {
            TcpClient closing = this.connection;
            this.connection = null;
            closing?.Close();
        }

        public string GetIPAddress()
        {
            return this.connection == null ? "" : ((IPEndPoint)this.connection.Client.LocalEndPoint).Address.ToString();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // Always throws in this stub, whereas a COM IConnectionPointContainer returns an
            // enumerator of its connection points; FindConnectionPoint is the only way in.
            throw new NotImplementedException();
        }

        private void Keep(string member, params object[] args)
        {
            this.Told[member] = string.Join(" ", args.Select(arg => Convert.ToString(arg, CultureInfo.InvariantCulture)));
        }

        public void AboutBox() { this.Keep("AboutBox"); }

        public void VirtualScreenCaptureArea(int iLeft, int iTop, int iWidth, int iHeight) { this.Keep("VirtualScreenCaptureArea", iLeft, iTop, iWidth, iHeight); }

        public void VirtualScreenCaptureFullScreen(bool bFullScreen) { this.Keep("VirtualScreenCaptureFullScreen", bFullScreen); }

        public void VirtualScreenCursorFile(string strCursorFile) { this.Keep("VirtualScreenCursorFile", strCursorFile); }

        public void VirtualScreenHighlightColor(uint clrColor) { this.Keep("VirtualScreenHighlightColor", clrColor); }

        public void VirtualScreenLeftClickColor(uint clrColor) { this.Keep("VirtualScreenLeftClickColor", clrColor); }

        public void VirtualScreenRightClickColor(uint clrColor) { this.Keep("VirtualScreenRightClickColor", clrColor); }

        public void VirtualScreenShowSystemCursor(bool bShow) { this.Keep("VirtualScreenShowSystemCursor", bShow); }

        public void VirtualScreenShowMouseHighlight(bool bShow) { this.Keep("VirtualScreenShowMouseHighlight", bShow); }

        public void Rotate(short iRotateValue) { this.Keep("Rotate", iRotateValue); }

        public void InvertColor(bool bInvert) { this.Keep("InvertColor", bInvert); }

        public void GrayScale(bool bEnable) { this.Keep("GrayScale", bEnable); }

        public void Lightness(short iR, short iG, short iB) { this.Keep("Lightness", iR, iG, iB); }

        public void ChatBannerTextColor(short iR, short iG, short iB, short iA) { this.Keep("ChatBannerTextColor", iR, iG, iB, iA); }

        public void ChatBannerState(short iState) { this.Keep("ChatBannerState", iState); }

        public void ChatBannerSetFont(string strFontName, short iFontSize, short iStyle) { this.Keep("ChatBannerSetFont", strFontName, iFontSize, iStyle); }

        public void ChatBannerFadeEdge(double fFadeStart, double fFadeEnd) { this.Keep("ChatBannerFadeEdge", fFadeStart, fFadeEnd); }

        public void ChatBannerFillBgColor(bool bFill) { this.Keep("ChatBannerFillBgColor", bFill); }

        public void ChatBannerPos(short iX, short iY) { this.Keep("ChatBannerPos", iX, iY); }

        public void ChatBannerDirection(short iDirection) { this.Keep("ChatBannerDirection", iDirection); }

        public void ChatBannerSpeed(short iSpeed) { this.Keep("ChatBannerSpeed", iSpeed); }

        public void ChatBannerBgColor(short iR, short iG, short iB, short iA) { this.Keep("ChatBannerBgColor", iR, iG, iB, iA); }

        public void ChatBannerAddText(string strText) { this.Keep("ChatBannerAddText", strText); }

        public void SetOverlayImage(string strImage) { this.Keep("SetOverlayImage", strImage); }

        public void SetOverlayImagePos(int iX, int iY) { this.Keep("SetOverlayImagePos", iX, iY); }

        public void SetOverlayImageTransColor(short iTransR, short iTransG, short iTransB, short iImageAlpha) { this.Keep("SetOverlayImageTransColor", iTransR, iTransG, iTransB, iImageAlpha); }
    }
}
