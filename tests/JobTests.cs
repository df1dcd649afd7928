/*
 * Drives the two wrappers over VideoChatSenderControl and VideoChatReceiverControl. A loopback
 * connection must carry the conference numbers to the receiver and bring bitrates back as
 * SendStream events. Device lists must read, select and refresh. Every picture, banner, overlay
 * and virtual screen call must reach the control with its arguments, which the tests read back
 * from Told.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using AxVideoChatReceiverLib;
using AxVideoChatSenderLib;
using VideoChatStubs;
using Xunit;

public class JobTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    /// <summary>
    /// xUnit makes a new JobTests for each test, so every test gets its own control and Told starts
    /// empty.
    /// </summary>
    private readonly VideoChatSenderControl control = new VideoChatSenderControl(new List<string> { "Camera" }, new List<string> { "Microphone" });

    /// <summary>
    /// Attaches the shared control, so a test can inspect what the wrapper passed on.
    /// </summary>
    private AxVideoChatSender Sender()
    {
        var sender = new AxVideoChatSender();
        AxHostPart.Attach(sender, control);
        return sender;
    }

    [Fact]
    public void TheConferenceNamesReachTheReceiverAndTheSentBitratesTheSender()
    {
        var receiver = new AxVideoChatReceiver();
        var receiverControl = new VideoChatReceiverControl(0);
        AxHostPart.Attach(receiver, receiverControl);
        // Blocking collections are used because the events may come on other threads; each TryTake
        // waits up to Wait.
        var joined = new BlockingCollection<Tuple<object, int, int>>();
        var lost = new BlockingCollection<Tuple<object, int, int>>();
        receiver.OnNewUserConnection += (s, e) => joined.Add(Tuple.Create(s, e.iConferenceNumber, e.iUserID));
        receiver.OnUserConnectionLost += (s, e) => lost.Add(Tuple.Create(s, e.iConferenceNumber, e.iUserID));
        var sender = Sender();
        var streams = new BlockingCollection<_DvideochatEvents_SendStreamEvent>();
        sender.SendStream += (s, e) => streams.Add(e);
        sender.ConferenceNumber = 7;
        sender.ConferenceUserID = 42;
        sender.VideoBitrate = 256;
        sender.SendVideoStream = true;
        // With audio off, the control sends no audio bytes, so fAudioBitrate is exactly 0, since 0
        // / 125 / seconds is 0.
        sender.SendAudioStream = false;

        Assert.Equal(0, sender.Connect("127.0.0.1", receiverControl.Port));
        Tuple<object, int, int> names;
        Assert.True(joined.TryTake(out names, Wait));
        // The sender of the event is the receiver wrapper itself, and 7 and 42 are the numbers set
        // above.
        Assert.Equal(Tuple.Create<object, int, int>(receiver, 7, 42), names);
        _DvideochatEvents_SendStreamEvent sent;
        Assert.True(streams.TryTake(out sent, Wait));
        // At about 0.25 s per step and 256 kbit/s, (int)(256 * 125 * 0.25) = 8000 bytes are sent,
        // reported as 8000 / 125 / 0.25 = 256.
        Assert.True(sent.fVideoBitrate > 0);
        Assert.Equal(0, sent.fAudioBitrate);
        // The local end of a loopback connection has the address 127.0.0.1.
        Assert.Equal("127.0.0.1", sender.GetIPAddress());

        sender.Disconnect();
        // The loss carries the same conference number and user ID as the join.
        Assert.True(lost.TryTake(out names, Wait));
        Assert.Equal(Tuple.Create<object, int, int>(receiver, 7, 42), names);
    }

    [Fact]
    public void DevicesAreListedSelectedAndTheirChangeHeard()
    {
        var videoDevices = new List<string> { "Camera", "Screen" };
        var sender = new AxVideoChatSender();
        AxHostPart.Attach(sender, new VideoChatSenderControl(videoDevices, new List<string> { "Microphone" }));
        int changes = 0;
        sender.DeviceChange += (s, e) => changes++;

        Assert.Equal(2, sender.GetVideoDeviceCount());
        Assert.Equal("Screen", sender.GetVideoDeviceName(1));
        Assert.Equal("Microphone", sender.GetAudioDeviceName(0));
        // Index 1 selects Screen, which VideoDeviceName then reads back.
        sender.VideoDevice = 1;
        Assert.Equal("Screen", sender.VideoDeviceName);
        // The control copied the list when it was created, so Phone shows only after RefreshDevice
        // reads the list again; seeing the change, RefreshDevice raises DeviceChange once.
        videoDevices.Add("Phone");
        sender.RefreshDevice();
        Assert.Equal(1, changes);
        Assert.Equal(3, sender.GetVideoDeviceCount());
    }

    [Fact]
    public void TheVirtualScreenSettingsReachTheControl()
    {
        var sender = Sender();
        sender.VirtualScreenCaptureArea(10, 20, 640, 480);
        sender.VirtualScreenCaptureFullScreen(true);
        sender.VirtualScreenCursorFile("arrow.cur");
        // The uint colours are kept in decimal: 0x0000FF is 255, 0x00FF00 is 65280 and 0xFF0000 is
        // 16711680.
        sender.VirtualScreenHighlightColor(0x0000FF);
        sender.VirtualScreenLeftClickColor(0x00FF00);
        sender.VirtualScreenRightClickColor(0xFF0000);
        sender.VirtualScreenShowSystemCursor(false);
        sender.VirtualScreenShowMouseHighlight(true);

        Assert.Equal("10 20 640 480", control.Told["VirtualScreenCaptureArea"]);
        Assert.Equal("True", control.Told["VirtualScreenCaptureFullScreen"]);
        Assert.Equal("arrow.cur", control.Told["VirtualScreenCursorFile"]);
        Assert.Equal("255", control.Told["VirtualScreenHighlightColor"]);
        Assert.Equal("65280", control.Told["VirtualScreenLeftClickColor"]);
        Assert.Equal("16711680", control.Told["VirtualScreenRightClickColor"]);
        Assert.Equal("False", control.Told["VirtualScreenShowSystemCursor"]);
        Assert.Equal("True", control.Told["VirtualScreenShowMouseHighlight"]);
    }

    [Fact]
    public void ThePictureSettingsReachTheControl()
    {
        var sender = Sender();
        sender.Rotate(90);
        sender.InvertColor(true);
        sender.GrayScale(false);
        sender.Lightness(1, 2, 3);

        Assert.Equal("90", control.Told["Rotate"]);
        Assert.Equal("True", control.Told["InvertColor"]);
        Assert.Equal("False", control.Told["GrayScale"]);
        Assert.Equal("1 2 3", control.Told["Lightness"]);
    }

    [Fact]
    public void TheChatBannerSettingsReachTheControl()
    {
        var sender = Sender();
        sender.ChatBannerTextColor(1, 2, 3, 4);
        sender.ChatBannerState(1);
        sender.ChatBannerSetFont("Arial", 12, 2);
        // Arguments are kept with the invariant culture, so the doubles read 0.25 and 0.75 on any
        // machine.
        sender.ChatBannerFadeEdge(0.25, 0.75);
        sender.ChatBannerFillBgColor(true);
        sender.ChatBannerPos(5, 6);
        sender.ChatBannerDirection(2);
        sender.ChatBannerSpeed(3);
        sender.ChatBannerBgColor(5, 6, 7, 8);
        sender.ChatBannerAddText("Hello");

        Assert.Equal("1 2 3 4", control.Told["ChatBannerTextColor"]);
        Assert.Equal("1", control.Told["ChatBannerState"]);
        Assert.Equal("Arial 12 2", control.Told["ChatBannerSetFont"]);
        Assert.Equal("0.25 0.75", control.Told["ChatBannerFadeEdge"]);
        Assert.Equal("True", control.Told["ChatBannerFillBgColor"]);
        Assert.Equal("5 6", control.Told["ChatBannerPos"]);
        Assert.Equal("2", control.Told["ChatBannerDirection"]);
        Assert.Equal("3", control.Told["ChatBannerSpeed"]);
        Assert.Equal("5 6 7 8", control.Told["ChatBannerBgColor"]);
        Assert.Equal("Hello", control.Told["ChatBannerAddText"]);
    }

    [Fact]
    public void TheOverlayImageSettingsReachTheControl()
    {
        var sender = Sender();
        sender.SetOverlayImage("logo.png");
        sender.SetOverlayImagePos(30, 40);
        sender.SetOverlayImageTransColor(1, 2, 3, 128);
        // OverlayType is a property and is not kept in Told, so the test reads it back from the
        // control.
        sender.OverlayType = 2;

        Assert.Equal("logo.png", control.Told["SetOverlayImage"]);
        Assert.Equal("30 40", control.Told["SetOverlayImagePos"]);
        Assert.Equal("1 2 3 128", control.Told["SetOverlayImageTransColor"]);
        Assert.Equal(2, control.OverlayType);
    }

    [Fact]
    public void TheAboutBoxShownByTheHostIsTheControls()
    {
        // ShowAboutBox is the AxHost method; the Told entry shows the call ended in the control's
        // AboutBox.
        Sender().ShowAboutBox();

        Assert.True(control.Told.ContainsKey("AboutBox"));
    }
}
