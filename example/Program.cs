// Sets the sender and the receiver going on this machine: the host's part is done through the
// stand-ins in stubs/, then the two wrappers are used as a form would use them.
// Arguments, all optional: conference number, user ID, video device name, audio device name.
using System;
using System.Collections.Generic;
using System.Threading;
using AxVideoChatReceiverLib;
using AxVideoChatSenderLib;
using VideoChatStubs;

public static class Program
{
    /// <summary>
    /// How long each wait for an event may last before the run counts as failed.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    public static int Main(string[] args)
    {
        int conference = args.Length > 0 ? int.Parse(args[0]) : 1;
        int user = args.Length > 1 ? int.Parse(args[1]) : 1;
        // The third argument names only the first video device; a second, fixed one is always
        // listed after it.
        var videoDevices = new List<string> { args.Length > 2 ? args[2] : "Camera", "Virtual screen" };
        var audioDevices = new List<string> { args.Length > 3 ? args[3] : "Microphone" };

        var receiverControl = new VideoChatReceiverControl(0);
        var receiver = new AxVideoChatReceiver();
        AxHostPart.Attach(receiver, receiverControl);
        var senderControl = new VideoChatSenderControl(videoDevices, audioDevices);
        var sender = new AxVideoChatSender();
        AxHostPart.Attach(sender, senderControl);

        var joined = new ManualResetEventSlim();
        var lost = new ManualResetEventSlim();
        // Three SendStream events must arrive; the handler below stops signalling once the count
        // is reached, because Signal on a CountdownEvent that is already at zero throws.
        var streams = new CountdownEvent(3);
        receiver.OnNewUserConnection += (s, e) => { Console.WriteLine("OnNewUserConnection: conference {0}, user {1}", e.iConferenceNumber, e.iUserID); joined.Set(); };
        receiver.OnUserConnectionLost += (s, e) => { Console.WriteLine("OnUserConnectionLost: conference {0}, user {1}", e.iConferenceNumber, e.iUserID); lost.Set(); };
        sender.SendStream += (s, e) =>
        {
            if (!streams.IsSet)
            {
                Console.WriteLine("SendStream: video {0:0} kbit/s, audio {1:0} kbit/s", e.fVideoBitrate, e.fAudioBitrate);
                streams.Signal();
            }
        };

        for (short i = 0; i < sender.GetVideoDeviceCount(); i++)
        {
            Console.WriteLine("Video device {0}: {1}", i, sender.GetVideoDeviceName(i));
        }
        for (short i = 0; i < sender.GetAudioDeviceCount(); i++)
        {
            Console.WriteLine("Audio device {0}: {1}", i, sender.GetAudioDeviceName(i));
        }
        // Index 0 picks the first entry of each list, so the names printed are the ones given
        // above.
        sender.VideoDevice = 0;
        sender.AudioDevice = 0;
        Console.WriteLine("Picked: {0}, {1}", sender.VideoDeviceName, sender.AudioDeviceName);
        sender.ConferenceNumber = conference;
        sender.ConferenceUserID = user;
        sender.VideoBitrate = 256;
        sender.SendVideoStream = true;
        sender.SendAudioStream = true;

        // The result of Connect is only printed, never checked; when the connection fails, no
        // events come and the waits below time out, giving exit code 1.
        Console.WriteLine("Connect to 127.0.0.1:{0}: {1}", receiverControl.Port, sender.Connect("127.0.0.1", receiverControl.Port));
        // The && skips the stream wait when no join was heard.
        bool heard = joined.Wait(Wait) && streams.Wait(Wait);
        sender.ChatBannerAddText("Hello from user " + user);
        sender.Rotate(90);
        sender.SetOverlayImage("logo.png");
        foreach (KeyValuePair<string, string> told in senderControl.Told)
        {
            Console.WriteLine("Control holds {0}: {1}", told.Key, told.Value);
        }
        sender.Disconnect();
        // lost.Wait is evaluated first, so the disconnect is always awaited, even when heard is
        // already false.
        heard = lost.Wait(Wait) && heard;
        // Exit code 0 only when the join, three stream reports and the loss were all heard within
        // their waits.
        return heard ? 0 : 1;
    }
}
