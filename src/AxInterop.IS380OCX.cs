/*
 * Hosts a COM ActiveX control in Windows Forms and turns its COM callbacks into .NET events. When
 * the host builds its event sink, it connects a multicaster to the control's event interface. Each
 * callback then raises the matching host event, with the host as sender.
 */
namespace AxIS380OCX {
    
    
    public class AxIS380 : System.Windows.Forms.AxHost {
        
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// The COM class's GUID, passed as a string, tells AxHost which control to create.
        /// </summary>
        public AxIS380() : base(typeof(IS380OCX.IS380Class).GUID.ToString()) {
        }
        
        public event System.EventHandler EncodeWaiting;
        
        public event System.EventHandler CardDataChanged;
        
        protected override void CreateSink() {
            cookie = new ConnectionPointCookie(GetOcx(), new AxIS380EventMulticaster(this), typeof(IS380OCX.__IS380));
        }
        
        internal void RaiseOnEncodeWaiting(object sender, System.EventArgs e) {
            // With no subscribers, the null-conditional call drops the callback instead of
            // throwing.
            EncodeWaiting?.Invoke(sender, e);
        }
        
        internal void RaiseOnCardDataChanged(object sender, System.EventArgs e) {
            CardDataChanged?.Invoke(sender, e);
        }
    }
    
    /// <summary>
    /// Event multicaster class for Event
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxIS380EventMulticaster : IS380OCX.__IS380 {
        
        private AxIS380 parent;
        
        public AxIS380EventMulticaster(AxIS380 parent) {
            this.parent = parent;
        }
        
        public virtual void EncodeWaiting() {
            System.EventArgs e = new System.EventArgs();
            // Passing parent as sender makes handlers see the host control, not this multicaster.
            parent.RaiseOnEncodeWaiting(parent, e);
        }
        
        public virtual void CardDataChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCardDataChanged(parent, e);
        }
    }
}
