/*
 * Checks that _DvideochatEvents_EventProvider, built over VideoChatSenderControl, delivers each
 * raised event only to the handlers added for that event, in the order they were added, and that
 * removing a handler stops its delivery.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using VideoChatSenderLib;
using VideoChatStubs;
using Xunit;

public class EventProviderTests
{
    [Fact]
    public void EachHandlerGetsOnlyTheEventsItWasAddedFor()
    {
        var control = new VideoChatSenderControl(new List<string>(), new List<string>());
        _DvideochatEvents_Event events = new _DvideochatEvents_EventProvider(control);
        Guid iid = typeof(_DvideochatEvents).GUID;
        IConnectionPoint point;
        control.FindConnectionPoint(ref iid, out point);
        // Cast back to ConnectionPoint so the test can raise events itself through Raise, without
        // a running control.
        var raise = (ConnectionPoint)point;
        var heard = new List<string>();
        _DvideochatEvents_SendStreamEventHandler first = (v, a) => heard.Add("first " + v + " " + a);
        _DvideochatEvents_SendStreamEventHandler second = (v, a) => heard.Add("second " + v + " " + a);
        _DvideochatEvents_DeviceChangeEventHandler change = () => heard.Add("change");

        // Removing handlers before any were added must neither throw nor disturb the additions
        // that follow.
        events.SendStream -= first;
        events.DeviceChange -= change;
        events.SendStream += first;
        events.SendStream += second;
        events.DeviceChange += change;
        raise.Raise<_DvideochatEvents>(sink => sink.SendStream(256, 32));
        raise.Raise<_DvideochatEvents>(sink => sink.DeviceChange());
        Assert.Equal(new[] { "first 256 32", "second 256 32", "change" }, heard);

        heard.Clear();
        events.SendStream -= first;
        // A new lambda equals no added delegate, so these removals must leave the remaining
        // handlers in place.
        events.SendStream -= (v, a) => heard.Add("never added");
        events.DeviceChange -= () => heard.Add("never added");
        raise.Raise<_DvideochatEvents>(sink => sink.SendStream(128, 0));
        raise.Raise<_DvideochatEvents>(sink => sink.DeviceChange());
        Assert.Equal(new[] { "second 128 0", "change" }, heard);
    }
}
