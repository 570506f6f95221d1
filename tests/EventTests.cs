/*
 * Checks that the multicaster built around a control turns each callback into the control's
 * matching event. The first test records the sender and argument of every event in order and
 * compares that list with the expected one; the second passes when Load runs with no handler
 * attached and throws nothing.
 */
using System.Collections.Generic;
using AxDXStudioPlayerDLLLib;
using Xunit;

public class EventTests {
    [Fact]
    public void EachCallbackRaisesItsEventWithTheControlAsSender() {
        var control = new AxDXStudioPlayer();
        var seen = new List<object>();
        control.Receive += (s, e) => seen.AddRange(new[] { s, e.script });
        control.Load += (s, e) => seen.AddRange(new[] { s, e.success });
        control.FrameUpdate += (s, e) => seen.AddRange(new[] { s, e.seconds });
        control.DebugBreakpointHit += (s, e) => seen.AddRange(new[] { s, e.script });
        var player = new AxDXStudioPlayerEventMulticaster(control);
        player.Receive("hello");
        player.Load(true);
        player.FrameUpdate(0.25f);
        player.DebugBreakpointHit("line 3");
        Assert.Equal(new object[] { control, "hello", control, true, control, 0.25f, control, "line 3" }, seen);
    }

    [Fact]
    public void CallbackWithNoSubscriberIsDropped() {
        new AxDXStudioPlayerEventMulticaster(new AxDXStudioPlayer()).Load(false);
    }
}
