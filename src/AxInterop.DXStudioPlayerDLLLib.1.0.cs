/*
 * Turns the player's COM event callbacks into .NET events on the hosting AxDXStudioPlayer control.
 * The multicaster implements the _IDXStudioPlayerEvents interface. Each of its four callbacks
 * packs its arguments into a small event-argument object and hands it to the matching Raise method
 * on the parent, with the parent itself as sender. The delegates give the handler signatures that
 * subscribers use.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace AxDXStudioPlayerDLLLib {
    /// <summary>
    /// Windows Forms wrapper of the player's ActiveX control. The CLSID is a placeholder: the
    /// player's real one is not known here.
    /// </summary>
    public class AxDXStudioPlayer : AxHost {
        
        private AxDXStudioPlayerEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        public AxDXStudioPlayer() : base("00000000-0000-0000-0000-000000000000") {
        }
        
        public event _IDXStudioPlayerEvents_ReceiveEventHandler Receive;
        
        public event _IDXStudioPlayerEvents_LoadEventHandler Load;
        
        public event _IDXStudioPlayerEvents_FrameUpdateEventHandler FrameUpdate;
        
        public event _IDXStudioPlayerEvents_DebugBreakpointHitEventHandler DebugBreakpointHit;
        
        protected override void CreateSink() {
            this.eventMulticaster = new AxDXStudioPlayerEventMulticaster(this);
            this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DXStudioPlayerDLLLib._IDXStudioPlayerEvents));
        }
        
        protected override void DetachSink() {
            this.cookie.Disconnect();
        }
        
        internal void RaiseOnReceive(object sender, _IDXStudioPlayerEvents_ReceiveEvent e) {
            if (this.Receive != null) {
                this.Receive(sender, e);
            }
        }
        
        internal void RaiseOnLoad(object sender, _IDXStudioPlayerEvents_LoadEvent e) {
            if (this.Load != null) {
                this.Load(sender, e);
            }
        }
        
        internal void RaiseOnFrameUpdate(object sender, _IDXStudioPlayerEvents_FrameUpdateEvent e) {
            if (this.FrameUpdate != null) {
                this.FrameUpdate(sender, e);
            }
        }
        
        internal void RaiseOnDebugBreakpointHit(object sender, _IDXStudioPlayerEvents_DebugBreakpointHitEvent e) {
            if (this.DebugBreakpointHit != null) {
                this.DebugBreakpointHit(sender, e);
            }
        }
    }
    
    public class _IDXStudioPlayerEvents_ReceiveEvent {
        
        public string script;
        
        public _IDXStudioPlayerEvents_ReceiveEvent(string script) {
            this.script = script;
        }
    }
    
    public class _IDXStudioPlayerEvents_LoadEvent {
        
        /// <summary>
        /// Whether the project load succeeded, passed on unchanged from the Load callback.
        /// </summary>
        public bool success;
        
        public _IDXStudioPlayerEvents_LoadEvent(bool success) {
            this.success = success;
        }
    }
    
    public class _IDXStudioPlayerEvents_FrameUpdateEvent {
        
        /// <summary>
        /// Seconds value passed on unchanged from the FrameUpdate callback.
        /// </summary>
        public float seconds;
        
        public _IDXStudioPlayerEvents_FrameUpdateEvent(float seconds) {
            this.seconds = seconds;
        }
    }
    
    public class _IDXStudioPlayerEvents_DebugBreakpointHitEvent {
        
        public string script;
        
        public _IDXStudioPlayerEvents_DebugBreakpointHitEvent(string script) {
            this.script = script;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through _IDXStudioPlayerEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDXStudioPlayerEventMulticaster : DXStudioPlayerDLLLib._IDXStudioPlayerEvents {
        
        /// <summary>
        /// Control whose Raise methods receive every event; it is also passed as the sender of each
        /// one.
        /// </summary>
        private AxDXStudioPlayer parent;
        
        public AxDXStudioPlayerEventMulticaster(AxDXStudioPlayer parent) {
            this.parent = parent;
        }
        
        public virtual void Receive(string script) {
            _IDXStudioPlayerEvents_ReceiveEvent e = new _IDXStudioPlayerEvents_ReceiveEvent(script);
            this.parent.RaiseOnReceive(parent, e);
        }
        
        public virtual void Load(bool success) {
            _IDXStudioPlayerEvents_LoadEvent e = new _IDXStudioPlayerEvents_LoadEvent(success);
            this.parent.RaiseOnLoad(parent, e);
        }
        
        /// <summary>
        /// Runs once per frame update, so one argument object is allocated for every frame.
        /// </summary>
        public virtual void FrameUpdate(float seconds) {
            _IDXStudioPlayerEvents_FrameUpdateEvent e = new _IDXStudioPlayerEvents_FrameUpdateEvent(seconds);
            this.parent.RaiseOnFrameUpdate(parent, e);
        }
        
        public virtual void DebugBreakpointHit(string script) {
            _IDXStudioPlayerEvents_DebugBreakpointHitEvent e = new _IDXStudioPlayerEvents_DebugBreakpointHitEvent(script);
            this.parent.RaiseOnDebugBreakpointHit(parent, e);
        }
    }
    
    public delegate void _IDXStudioPlayerEvents_DebugBreakpointHitEventHandler(object sender, _IDXStudioPlayerEvents_DebugBreakpointHitEvent e);
    
    public delegate void _IDXStudioPlayerEvents_FrameUpdateEventHandler(object sender, _IDXStudioPlayerEvents_FrameUpdateEvent e);
    
    public delegate void _IDXStudioPlayerEvents_LoadEventHandler(object sender, _IDXStudioPlayerEvents_LoadEvent e);
    
    public delegate void _IDXStudioPlayerEvents_ReceiveEventHandler(object sender, _IDXStudioPlayerEvents_ReceiveEvent e);
}
