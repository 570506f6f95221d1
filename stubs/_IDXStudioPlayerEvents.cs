// Stand-in for the player's COM event interface; the player itself (an ActiveX renderer) is not included.
namespace DXStudioPlayerDLLLib {
    public interface _IDXStudioPlayerEvents {
        void Receive(string script);
        void Load(bool success);
        void FrameUpdate(float seconds);
        void DebugBreakpointHit(string script);
    }
}
