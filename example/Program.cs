// Does the player's part: hands callbacks to a control (never shown) and prints what its subscribers get.
using System;
using AxDXStudioPlayerDLLLib;

static class Program {
    /// <summary>
    /// Show casts sender to AxDXStudioPlayer, so a sender of any other type makes it throw
    /// InvalidCastException.
    /// </summary>
    static void Show(string evt, object sender, object value) {
        Console.WriteLine($"{evt} from {((AxDXStudioPlayer)sender).Name}: {value}");
    }

    [STAThread]
    static void Main() {
        var control = new AxDXStudioPlayer { Name = "player" };
        var player = new AxDXStudioPlayerEventMulticaster(control);
        Console.WriteLine("Receive(\"early\") before subscribing: dropped");
        // This call comes before any handler is attached to control, so Show is not reached for
        // it.
        player.Receive("early");
        // Handlers are attached to control itself, while the callbacks below go through player,
        // which was built around it.
        control.Receive += (s, e) => Show("Receive", s, e.script);
        control.Load += (s, e) => Show("Load", s, e.success);
        control.FrameUpdate += (s, e) => Show("FrameUpdate", s, e.seconds);
        control.DebugBreakpointHit += (s, e) => Show("DebugBreakpointHit", s, e.script);
        player.Load(true);
        player.Load(false);
        player.FrameUpdate(0.016f);
        player.FrameUpdate(1.5f);
        player.Receive("score=10");
        player.DebugBreakpointHit("main.js:12");
    }
}
