#pragma warning disable 1591

namespace AxFILECONVERSIONLib {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///     Wraps the ActiveX control and exposes it as a .NET control, wiring up all
    ///     events. You can add this control to your forms to host the ActiveX control.
    /// </summary>
    [AxHost.ClsidAttribute("{c1db8103-e402-11d0-9bf5-444553540000}")]
    [DefaultEvent("VirtualPrinterDocumentStarted")]
    [DesignTimeVisible(true)]
    public class AxFileConversion : AxHost {
        
        /// <summary>
        /// Typed interface to the running control, set only in AttachInterfaces. It stays null
        /// until then, or if the cast there fails, and that null is what every guard below checks.
        /// </summary>
        private FILECONVERSIONLib._DFileConversion ocx;
        
        /// <summary>
        /// Created in CreateSink and handed to the connection point as the object that receives the
        /// control's event calls.
        /// </summary>
        private AxFileConversionEventMulticaster eventMulticaster;

        /// <summary>
        /// Registration handle returned by CreateSink; DetachSink calls Disconnect on it to stop
        /// event delivery.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes AxHost the same class id as the ClsidAttribute above, so the base class creates
        /// that control.
        /// </summary>
        public AxFileConversion() : 
                base("c1db8103-e402-11d0-9bf5-444553540000") {
        }
        
        /// <summary>
        /// Each property checks ocx and throws InvalidActiveXStateException naming the property and
        /// whether it was a get or set, then forwards to the same-named member. DispId carries the
        /// dispatch id, and Hidden keeps the value out of designer-serialized code, since reading
        /// it without a live control throws.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RTFInputIdentifier {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RTFInputIdentifier", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RTFInputIdentifier;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RTFInputIdentifier", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RTFInputIdentifier = value;
            }
        }
        
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RTFOutputIdentifier {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RTFOutputIdentifier", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RTFOutputIdentifier;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RTFOutputIdentifier", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RTFOutputIdentifier = value;
            }
        }
        
        /// <summary>
        /// Same guard-and-forward pattern: the value is read from or written to the control on
        /// every access, with no caching in this class.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MSWordOutputIdentifier {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MSWordOutputIdentifier", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MSWordOutputIdentifier;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MSWordOutputIdentifier", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MSWordOutputIdentifier = value;
            }
        }
        
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MSWord2007OutputIdentifier {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MSWord2007OutputIdentifier", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MSWord2007OutputIdentifier;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MSWord2007OutputIdentifier", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MSWord2007OutputIdentifier = value;
            }
        }
        
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDFOutputIdentifier {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PDFOutputIdentifier", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFOutputIdentifier;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PDFOutputIdentifier", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFOutputIdentifier = value;
            }
        }
        
        /// <summary>
        /// No checking of file names or ids happens here. The arguments go straight to the control,
        /// and its int result is returned unchanged.
        /// </summary>
        public virtual int ConvertFile(string fromFileName, string toFileName, int fromConvertID, int toConvertID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertFile(fromFileName, toFileName, fromConvertID, toConvertID);
        }
        
        /// <summary>
        /// Returns object because the underlying call returns an untyped value, so callers must
        /// cast to whatever the control supplies.
        /// </summary>
        public virtual object GetConversionFromID(int identifier) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetConversionFromID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetConversionFromID(identifier);
        }
        
        /// <summary>
        /// Exposed as a method rather than a property because C# properties cannot take an
        /// argument; forceInit is passed through untouched.
        /// </summary>
        public virtual object get_TextInputFormats(bool forceInit) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_TextInputFormats", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_TextInputFormats(forceInit);
        }
        
        public virtual object get_TextOutputFormats(bool forceInit) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_TextOutputFormats", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_TextOutputFormats(forceInit);
        }
        
        /// <summary>
        /// timeout is forwarded as is; its unit and the meaning of the returned int belong to the
        /// control.
        /// </summary>
        public virtual int ConvertFileToTIFF(string fromFileName, string toFileName, int timeout) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertFileToTIFF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertFileToTIFF(fromFileName, toFileName, timeout);
        }
        
        /// <summary>
        /// Guarded like the others, so calling it before the control exists throws rather than
        /// doing nothing.
        /// </summary>
        public virtual void CancelConversion() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CancelConversion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CancelConversion();
        }
        
        /// <summary>
        /// Same as ConvertFile with an extra flags value passed straight through.
        /// </summary>
        public virtual int ConvertFileEx(string fromFileName, string toFileName, int fromConvertID, int toConvertID, int flags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertFileEx(fromFileName, toFileName, fromConvertID, toConvertID, flags);
        }
        
        /// <summary>
        /// Relies on AttachInterfaces having already set ocx, since ocx is the connection point
        /// source. Any exception while building the multicaster or cookie is caught, and then
        /// neither event is ever raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxFileConversionEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FILECONVERSIONLib._DFileConversionEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If cookie was never set, the exception from calling Disconnect is caught along with any
        /// other, so detaching never throws.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the raw control object, and the cast to the typed interface is what all
        /// forwarding members depend on. If the cast throws, ocx stays null.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((FILECONVERSIONLib._DFileConversion)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Named by DefaultEvent above, so the designer wires a handler to this event when the
        /// control is double-clicked.
        /// </summary>
        public event System.EventHandler VirtualPrinterDocumentStarted;
        
        public event _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler VirtualPrinterPagePrinted;

        /// <summary>
        /// Internal so that code in this assembly, here the multicaster, can fire it. With no
        /// subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnVirtualPrinterDocumentStarted(object sender, System.EventArgs e) {
            if ((this.VirtualPrinterDocumentStarted != null)) {
                this.VirtualPrinterDocumentStarted(sender, e);
            }
        }

        internal void RaiseOnVirtualPrinterPagePrinted(object sender, _DFileConversionEvents_VirtualPrinterPagePrintedEvent e) {
            if ((this.VirtualPrinterPagePrinted != null)) {
                this.VirtualPrinterPagePrinted(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument holder for the page-printed event. It does not derive from EventArgs and exposes
    /// pageNum as a public mutable field filled from the control's callback.
    /// </summary>
    public class _DFileConversionEvents_VirtualPrinterPagePrintedEvent {
        public int pageNum;
        
        public _DFileConversionEvents_VirtualPrinterPagePrintedEvent(int pageNum) {
            this.pageNum = pageNum;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the control sees
    /// only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFileConversionEventMulticaster : FILECONVERSIONLib._DFileConversionEvents {
        
        /// <summary>
        /// Owner whose Raise methods receive every callback from the control.
        /// </summary>
        private AxFileConversion parent;
        
        public AxFileConversionEventMulticaster(AxFileConversion parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// A new EventArgs is made per callback, and the parent rather than this object is passed
        /// as sender, so handlers see the hosted control.
        /// </summary>
        public virtual void VirtualPrinterDocumentStarted() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnVirtualPrinterDocumentStarted(this.parent, e);
        }
        
        /// <summary>
        /// pageNum is wrapped unchanged; for example, a callback with 3 gives handlers e.pageNum ==
        /// 3.
        /// </summary>
        public virtual void VirtualPrinterPagePrinted(int pageNum) {
            _DFileConversionEvents_VirtualPrinterPagePrintedEvent e = new _DFileConversionEvents_VirtualPrinterPagePrintedEvent(pageNum);
            this.parent.RaiseOnVirtualPrinterPagePrinted(this.parent, e);
        }
    }
    
    /// <summary>
    /// Handler type for VirtualPrinterPagePrinted, taking the plain argument class above instead of
    /// an EventArgs subclass.
    /// </summary>
    public delegate void _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler(object sender, _DFileConversionEvents_VirtualPrinterPagePrintedEvent e);
}

#pragma warning restore 1591
