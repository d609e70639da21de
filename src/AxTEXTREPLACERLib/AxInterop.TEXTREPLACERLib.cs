namespace AxTEXTREPLACERLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DefaultEvent names the event the designer wires on double-click. It must match the public
    /// event name exactly.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [DefaultEvent("DecoupledTextReplaceEvent")]
    [ClsidAttribute("{27fb97a5-dac4-11d1-b890-00104b2ba6e6}")]
    public class AxTextReplacer : AxHost
    {
        
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Every wrapper checks it before calling
        /// through.
        /// </summary>
        private TEXTREPLACERLib._DTextReplacer ocx;
        
        private AxTextReplacerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only when CreateSink connects. It is needed to disconnect the sink in DetachSink.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The GUID must match the ClsidAttribute above, because AxHost creates the control from
        /// it.
        /// </summary>
        public AxTextReplacer() :
                base("27fb97a5-dac4-11d1-b890-00104b2ba6e6")
        {
        }
        
        /// <summary>
        ///Gets or sets Short description of unknown property memberid 1
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FontName
        {
            get
            {
                // Tested on both get and set, because the control may be missing at design time or
                // after a failed AttachInterfaces.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontName = value;
            }
        }
        
        /// <summary>
        ///Occurs when Short description on unknown event memberid 1
        ///</summary>
        public event _DTextReplacerEvents_DecoupledTextReplaceEventHandler DecoupledTextReplaceEvent
        {
            // Synchronized locks this instance for add and remove, so concurrent subscribers don't
            // lose each other's delegates. Raising the event does not take the lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _DTextReplacerEvents_DecoupledTextReplaceEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _DTextReplacerEvents_DecoupledTextReplaceEvent -= value; }
        }
        
        /// <summary>
        /// Has no event-args class because DecoupledTextReplaceAll on the control passes no
        /// parameters.
        /// </summary>
        public event EventHandler DecoupledTextReplaceAllEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _DTextReplacerEvents_DecoupledTextReplaceAllEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _DTextReplacerEvents_DecoupledTextReplaceAllEvent -= value; }
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 2
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void ClearWordDatabase()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearWordDatabase", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearWordDatabase();
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 3
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void BackgroundReplaceTextAll(int hDestDC)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BackgroundReplaceTextAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BackgroundReplaceTextAll(hDestDC);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 4
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void ForegroundReplaceTextAll(int nViewTop, int nViewLeft, double nXZoom, double nYZoom, int hDestDC)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ForegroundReplaceTextAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ForegroundReplaceTextAll(nViewTop, nViewLeft, nXZoom, nYZoom, hDestDC);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 5
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void AddWord(int nLineNum, int nTop, int nLeft, int nBottom, int nRight, string sText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddWord(nLineNum, nTop, nLeft, nBottom, nRight, sText);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 10
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void NormalizeWordDatabase()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NormalizeWordDatabase", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NormalizeWordDatabase();
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 11
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void RemoveColorFromWords(int nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveColorFromWords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveColorFromWords(nType);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 12
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void ColorWords(int nStart, int nLength, int crColor, int nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColorWords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColorWords(nStart, nLength, crColor, nType);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 13
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void ForegroundReplaceText(int nStart, int nLength, int nViewTop, int nViewLeft, double nXZoom, double nYZoom, int hDestDC)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ForegroundReplaceText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ForegroundReplaceText(nStart, nLength, nViewTop, nViewLeft, nXZoom, nYZoom, hDestDC);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 23
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void DecoupledTextReplace(int nStart, int nLength)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecoupledTextReplace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DecoupledTextReplace(nStart, nLength);
        }
        
        /// <summary>
        ///Calls the control' Short description of DISPATCH method memberid 24
        ///</summary>
        /// <exception cref='System.Windows.Forms.AxHost.InvalidActiveXStateException'>
        ///The underlying ActiveX control could not be found. This is likely because
        ///the control was not initialized properly at design-time.
        ///</exception>
        public virtual void DecoupledTextReplaceAll()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecoupledTextReplaceAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DecoupledTextReplaceAll();
        }

        /// <summary>
        /// Backing field for the public event. The Raise method below reads it directly.
        /// </summary>
        private _DTextReplacerEvents_DecoupledTextReplaceEventHandler _DTextReplacerEvents_DecoupledTextReplaceEvent;

        private EventHandler _DTextReplacerEvents_DecoupledTextReplaceAllEvent;

        /// <summary>
        /// Runs after AttachInterfaces has set ocx. If ocx is null or the connection fails, the
        /// exception is swallowed and cookie stays null, so the control still works but neither
        /// .NET event is ever raised.
        /// </summary>
        protected override void CreateSink()
        {
            // Create a new Sink to handle the events generated by
            // the control.
            try {
                // The multicaster holds a reference back to this host, so events from the control
                // are raised with this control as sender.
                eventMulticaster = new AxTextReplacerEventMulticaster(this);
                // The sink is registered for the _DTextReplacerEvents source interface. The
                // multicaster must implement that interface, or the connection throws and is
                // swallowed.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(TEXTREPLACERLib._DTextReplacerEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// The exception is swallowed here too. This covers a null cookie left by a failed
        /// CreateSink, so teardown goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try {
                cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// A failed cast or a missing control is swallowed and leaves ocx null. Every member then
        /// throws InvalidActiveXStateException instead of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                this.ocx = ((TEXTREPLACERLib._DTextReplacer)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called from the multicaster on whatever thread the control raises the event. The null
        /// test makes an event with no subscribers a no-op.
        /// </summary>
        internal void RaiseOnDecoupledTextReplaceEvent(object sender, _DTextReplacerEvents_DecoupledTextReplaceEvent e)
        {
            // The field is read twice and not copied first, so a handler removed between the test
            // and the call could leave it null.
            if ((_DTextReplacerEvents_DecoupledTextReplaceEvent != null))
            {
                _DTextReplacerEvents_DecoupledTextReplaceEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as the single-range event, with empty EventArgs, because the control's
        /// event carries no data.
        /// </summary>
        internal void RaiseOnDecoupledTextReplaceAllEvent(object sender, EventArgs e)
        {
            if ((_DTextReplacerEvents_DecoupledTextReplaceAllEvent != null))
            {
                _DTextReplacerEvents_DecoupledTextReplaceAllEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    ///_DTextReplacerEvents_DecoupledTextReplaceEvent delegate.
    ///</summary>
    public delegate void _DTextReplacerEvents_DecoupledTextReplaceEventHandler(object sender, _DTextReplacerEvents_DecoupledTextReplaceEvent e);
    
    /// <summary>
    ///Short description of event class memberid 1
    ///</summary>
    public class _DTextReplacerEvents_DecoupledTextReplaceEvent
    {
        
        /// <summary>
        /// Public mutable fields, copied from the control's event arguments. Handlers may change
        /// them, but the change is never sent back to the control.
        /// </summary>
        public int nStart;
        
        public int nLength;
        
        public _DTextReplacerEvents_DecoupledTextReplaceEvent(int nStart, int nLength)
        {
            this.nStart = nStart;
            this.nLength = nLength;
        }
    }
    
    /// <summary>
    ///Short description on event multicast class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxTextReplacerEventMulticaster : TEXTREPLACERLib._DTextReplacerEvents
    {
        
        /// <summary>
        /// The back-reference is needed to call the internal Raise methods. It keeps the host alive
        /// as long as the control holds the sink.
        /// </summary>
        private AxTextReplacer parent;
        
        public AxTextReplacerEventMulticaster(AxTextReplacer parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        ///Short description of DecoupledTextReplace memberid 1
        ///</summary>
        public virtual void DecoupledTextReplace(int nStart, int nLength)
        {
            // A new args object is built for each callback, so handlers never share one instance.
            _DTextReplacerEvents_DecoupledTextReplaceEvent _DTextReplacerEvents_DecoupledTextReplaceEvent_event = new _DTextReplacerEvents_DecoupledTextReplaceEvent(nStart, nLength);
            parent.RaiseOnDecoupledTextReplaceEvent(parent, _DTextReplacerEvents_DecoupledTextReplaceEvent_event);
        }
        
        /// <summary>
        ///Short description of DecoupledTextReplaceAll memberid 2
        ///</summary>
        public virtual void DecoupledTextReplaceAll()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDecoupledTextReplaceAllEvent(parent, e);
        }
    }
}
