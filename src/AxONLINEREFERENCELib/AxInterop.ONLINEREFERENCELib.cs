/*
 * Hosts an ActiveX control in Windows Forms and turns its COM events into .NET events.
 * AxOnlineReferenceCtrl extends AxHost, which calls AttachInterfaces to fill ocx and then
 * CreateSink to connect an AxOnlineReferenceCtrlEventMulticaster to the control's
 * _IOnlineReferenceCtrlEvents connection point. When the control fires an event, the multicaster
 * packs the arguments into one of the event classes and calls the host's internal Raise method,
 * which invokes the handlers subscribed to the matching public event. For RequestLogin, handlers
 * write userName, password and cancel onto the shared event object, and the multicaster returns
 * those values to the control through out parameters.
 */
namespace AxONLINEREFERENCELib {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    
    /// <summary>
    ///The AxOnlineReferenceCtrl Class exposes the following class events to the user.
    ///1. SearchDone
    ///2. GotArticle
    ///3. Progress
    ///4. RequestLogin
    ///</summary>
    [ClsidAttribute("{7e180733-f905-47c6-b731-cb67e4d3000f}")]
    [DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("SearchDone")]
    public class AxOnlineReferenceCtrl : AxHost {
        
        /// <summary>
        /// Typed COM interface of the live control. It is null until AttachInterfaces succeeds, and
        /// ReferenceSites refuses to run while it is null.
        /// </summary>
        private ONLINEREFERENCELib.IOnlineReferenceCtrl ocx;
        
        /// <summary>
        /// Sink object created in CreateSink and kept in a field for as long as the connection
        /// lasts; it forwards every control event back to this host.
        /// </summary>
        private AxOnlineReferenceCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle from CreateSink that DetachSink uses to disconnect. If CreateSink
        /// failed it stays null, Disconnect then throws, and that exception is swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID as the ClsidAttribute to AxHost, which uses it to create the
        /// underlying control.
        /// </summary>
        public AxOnlineReferenceCtrl() : 
                base("7e180733-f905-47c6-b731-cb67e4d3000f") {
        }
        
        [System.ComponentModel.Browsable(false)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ONLINEREFERENCELib.ReferenceSites ReferenceSites {
            get {
                // Reading before AttachInterfaces has set ocx throws InvalidActiveXStateException,
                // naming the property and the PropertyGet kind, rather than a
                // NullReferenceException.
                if ((this.ocx == null)) {
                    throw new AxHost.
                        InvalidActiveXStateException("ReferenceSites", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReferenceSites;
            }
        }
        
        #region "Event Handler delegates"
        /// <summary>
        /// Backing delegate for SearchDone. It is null while nobody is subscribed, which is what
        /// RaiseOnSearchDone tests for.
        /// </summary>
        private _IOnlineReferenceCtrlEvents_SearchDoneEventHandler _IOnlineReferenceCtrlEvents_SearchDoneEvent;

        public event _IOnlineReferenceCtrlEvents_SearchDoneEventHandler SearchDone {
            // Synchronized locks on this instance, so concurrent add and remove calls do not lose
            // updates. Combine returns a new delegate that replaces the field. For example, adding
            // A and then B gives the list [A, B], removing A leaves [B], and removing B sets the
            // field back to null.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this._IOnlineReferenceCtrlEvents_SearchDoneEvent = (_IOnlineReferenceCtrlEvents_SearchDoneEventHandler) System.Delegate.Combine(this._IOnlineReferenceCtrlEvents_SearchDoneEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this._IOnlineReferenceCtrlEvents_SearchDoneEvent = (_IOnlineReferenceCtrlEvents_SearchDoneEventHandler) System.Delegate.Remove(this._IOnlineReferenceCtrlEvents_SearchDoneEvent, value);
            }
        }
        
        private _IOnlineReferenceCtrlEvents_GotArticleEventHandler _IOnlineReferenceCtrlEvents_GotArticleEvent;

        /// <summary>
        /// Same locked Combine and Remove pattern as SearchDone, on its own backing field.
        /// </summary>
        public event _IOnlineReferenceCtrlEvents_GotArticleEventHandler GotArticle {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this._IOnlineReferenceCtrlEvents_GotArticleEvent = (_IOnlineReferenceCtrlEvents_GotArticleEventHandler) System.Delegate.Combine(this._IOnlineReferenceCtrlEvents_GotArticleEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this._IOnlineReferenceCtrlEvents_GotArticleEvent = (_IOnlineReferenceCtrlEvents_GotArticleEventHandler) System.Delegate.Remove(this._IOnlineReferenceCtrlEvents_GotArticleEvent, value);
            }
        }
        
        private _IOnlineReferenceCtrlEvents_ProgressEventHandler _IOnlineReferenceCtrlEvents_ProgressEvent;

        /// <summary>
        /// Same locked Combine and Remove pattern, for progress notifications.
        /// </summary>
        public event _IOnlineReferenceCtrlEvents_ProgressEventHandler Progress {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this._IOnlineReferenceCtrlEvents_ProgressEvent = (_IOnlineReferenceCtrlEvents_ProgressEventHandler) System.Delegate.Combine(this._IOnlineReferenceCtrlEvents_ProgressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this._IOnlineReferenceCtrlEvents_ProgressEvent = (_IOnlineReferenceCtrlEvents_ProgressEventHandler) System.Delegate.Remove(this._IOnlineReferenceCtrlEvents_ProgressEvent, value);
            }
        }
        
        private _IOnlineReferenceCtrlEvents_RequestLoginEventHandler _IOnlineReferenceCtrlEvents_RequestLoginEvent;

        /// <summary>
        /// Same pattern. Handlers of this event are expected to write credentials or a cancel flag
        /// into the event object.
        /// </summary>
        public event _IOnlineReferenceCtrlEvents_RequestLoginEventHandler RequestLogin {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this._IOnlineReferenceCtrlEvents_RequestLoginEvent = (_IOnlineReferenceCtrlEvents_RequestLoginEventHandler) System.Delegate.Combine(this._IOnlineReferenceCtrlEvents_RequestLoginEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this._IOnlineReferenceCtrlEvents_RequestLoginEvent = (_IOnlineReferenceCtrlEvents_RequestLoginEventHandler) System.Delegate.Remove(this._IOnlineReferenceCtrlEvents_RequestLoginEvent, value);
            }
        }
        #endregion
        
        /// <summary>
        /// Called by AxHost after AttachInterfaces, so ocx should already be set here. Any
        /// exception is caught and ignored, and in that case the four public events are never
        /// raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                #pragma warning disable 0162
                this.eventMulticaster = new AxOnlineReferenceCtrlEventMulticaster(this);
                // The interface type picks which outgoing interface of ocx the multicaster is
                // connected to. The multicaster must implement that interface for the connection
                // to succeed.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ONLINEREFERENCELib._IOnlineReferenceCtrlEvents));
                #pragma warning restore 0162
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Disconnects the sink. Exceptions, including the one from a null cookie, are caught and
        /// ignored.
        /// </summary>
        protected override void DetachSink() {
            try {
                #pragma warning disable 0162
                this.cookie.Disconnect();
                #pragma warning restore 0162
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Casts the raw object from GetOcx to the control's interface. If the cast throws, ocx
        /// stays null and later calls to ReferenceSites fail with InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                #pragma warning disable 0162
                this.ocx = ((ONLINEREFERENCELib.IOnlineReferenceCtrl)(this.GetOcx()));
                #pragma warning restore 0162
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called only by the multicaster. It does nothing when there are no subscribers, and
        /// otherwise invokes every handler in order with the given sender, which is the host.
        /// </summary>
        internal void RaiseOnSearchDone(object sender, _IOnlineReferenceCtrlEvents_SearchDoneEvent e) {
            if ((this._IOnlineReferenceCtrlEvents_SearchDoneEvent != null)) {
                this._IOnlineReferenceCtrlEvents_SearchDoneEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnSearchDone, for GotArticle subscribers.
        /// </summary>
        internal void RaiseOnGotArticle(object sender, _IOnlineReferenceCtrlEvents_GotArticleEvent e) {
            if ((this._IOnlineReferenceCtrlEvents_GotArticleEvent != null)) {
                this._IOnlineReferenceCtrlEvents_GotArticleEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke, for Progress subscribers.
        /// </summary>
        internal void RaiseOnProgress(object sender, _IOnlineReferenceCtrlEvents_ProgressEvent e) {
            if ((this._IOnlineReferenceCtrlEvents_ProgressEvent != null)) {
                this._IOnlineReferenceCtrlEvents_ProgressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers run one after another on the same event object, so each sees the fields left by
        /// the handlers before it.
        /// </summary>
        internal void RaiseOnRequestLogin(object sender, _IOnlineReferenceCtrlEvents_RequestLoginEvent e) {
            if ((this._IOnlineReferenceCtrlEvents_RequestLoginEvent != null)) {
                this._IOnlineReferenceCtrlEvents_RequestLoginEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument object for SearchDone. Its four public fields hold exactly the values the control
    /// passed, and err and errMsg are not interpreted here.
    /// </summary>
    public class _IOnlineReferenceCtrlEvents_SearchDoneEvent {
        
        public ONLINEREFERENCELib.ReferenceSite site;
        
        public ONLINEREFERENCELib.article article;
        
        public int err;
        
        public string errMsg;

        public _IOnlineReferenceCtrlEvents_SearchDoneEvent(
                    ONLINEREFERENCELib.ReferenceSite site, 
                    ONLINEREFERENCELib.article article, 
                    int err, 
                    string errMsg) {
            this.site = site;
            this.article = article;
            this.err = err;
            this.errMsg = errMsg;
        }
    }
    
    /// <summary>
    /// Same shape as the SearchDone arguments: site, article, err and errMsg copied unchanged from
    /// the control.
    /// </summary>
    public class _IOnlineReferenceCtrlEvents_GotArticleEvent {
        
        public ONLINEREFERENCELib.ReferenceSite site;
        
        public ONLINEREFERENCELib.article article;
        
        public int err;
        
        public string errMsg;

        public _IOnlineReferenceCtrlEvents_GotArticleEvent(
                    ONLINEREFERENCELib.ReferenceSite site, 
                    ONLINEREFERENCELib.article article, 
                    int err, 
                    string errMsg) {
            this.site = site;
            this.article = article;
            this.err = err;
            this.errMsg = errMsg;
        }
    }
    
    /// <summary>
    /// Argument object for Progress. downloaded is passed through exactly as the control sent it,
    /// with no scaling or range check.
    /// </summary>
    public class _IOnlineReferenceCtrlEvents_ProgressEvent {
        
        public ONLINEREFERENCELib.ReferenceSite site;
        
        public int downloaded;

        public _IOnlineReferenceCtrlEvents_ProgressEvent(ONLINEREFERENCELib.ReferenceSite site, int downloaded) {
            this.site = site;
            this.downloaded = downloaded;
        }
    }
    
    /// <summary>
    /// Argument object for RequestLogin. Its userName, password and cancel fields are outputs that
    /// handlers fill in, and the multicaster reads them back after the handlers run.
    /// </summary>
    public class _IOnlineReferenceCtrlEvents_RequestLoginEvent {
        
        public ONLINEREFERENCELib.ReferenceSite site;
        
        public int requestCount;
        
        public string userName;
        
        public string password;
        
        public bool cancel;

        /// <summary>
        /// Sets only the inputs, so userName and password start as null and cancel as false until a
        /// handler assigns them.
        /// </summary>
        public _IOnlineReferenceCtrlEvents_RequestLoginEvent(ONLINEREFERENCELib.ReferenceSite site, int requestCount) {
            this.site = site;
            this.requestCount = requestCount;
        }
    }
    ///<summary>
    ///This class contains the event sink implementation for the ActiveX control.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxOnlineReferenceCtrlEventMulticaster : ONLINEREFERENCELib._IOnlineReferenceCtrlEvents {
        
        /// <summary>
        /// Host whose internal Raise methods every sink method calls. It is also passed as the
        /// sender, so handlers see the host control rather than this sink.
        /// </summary>
        private AxOnlineReferenceCtrl parent;

        public AxOnlineReferenceCtrlEventMulticaster(AxOnlineReferenceCtrl parent) {
            this.parent = parent;
        }
        
        ///<summary>
        ///Declaration of the 'SearchDone' event for the multicast handler. This event is declared as virtual and can be
        ///overridden in a derived class to implement custom functionality.
        ///</summary>
        public virtual void SearchDone(
                        ONLINEREFERENCELib.ReferenceSite site, 
                        ONLINEREFERENCELib.article article, 
                        int err, 
                        string errMsg) {
            // A new argument object is built for each call, so handlers never share state across
            // separate events.
            _IOnlineReferenceCtrlEvents_SearchDoneEvent evt = new _IOnlineReferenceCtrlEvents_SearchDoneEvent(site, article, err, errMsg);
            parent.RaiseOnSearchDone(parent, evt);
        }

        ///<summary>
        ///Declaration of the 'GotArticle' event for the multicast handler. This event is declared as virtual and can be
        ///overridden in a derived class to implement custom functionality.
        ///</summary>
        public virtual void GotArticle(
                        ONLINEREFERENCELib.ReferenceSite site, 
                        ONLINEREFERENCELib.article article, 
                        int err, 
                        string errMsg) {
            // Same forwarding as SearchDone: wrap the four arguments and raise on the parent.
            _IOnlineReferenceCtrlEvents_GotArticleEvent evt = new _IOnlineReferenceCtrlEvents_GotArticleEvent(site, article, err, errMsg);
            parent.RaiseOnGotArticle(parent, evt);
        }
        
        ///<summary>
        ///Declaration of the 'Progress' event for the multicast handler. This event is declared as virtual and can be
        ///overridden in a derived class to implement custom functionality.
        ///</summary>
        public virtual void Progress(ONLINEREFERENCELib.ReferenceSite site, int downloaded) {
            // Wraps site and downloaded and raises Progress on the parent.
            _IOnlineReferenceCtrlEvents_ProgressEvent evt = new _IOnlineReferenceCtrlEvents_ProgressEvent(site, downloaded);
            parent.RaiseOnProgress(parent, evt);
        }
        
        ///<summary>
        ///Declaration of the 'RequestLogin' event for the multicast handler. This event is declared as virtual and can be
        ///overridden in a derived class to implement custom functionality.
        ///</summary>
        public virtual void RequestLogin(
                        ONLINEREFERENCELib.ReferenceSite site, 
                        int requestCount, 
                        out string userName, 
                        out string password, 
                        out bool cancel) {
            // The single event object is shared by all RequestLogin handlers, so when several
            // handlers are subscribed the last value written to each field wins.
            _IOnlineReferenceCtrlEvents_RequestLoginEvent evt = new _IOnlineReferenceCtrlEvents_RequestLoginEvent(site, requestCount);
            parent.RaiseOnRequestLogin(parent, evt);
            // Copied back only after every handler has returned. With no subscribers the control
            // receives null, null and false. If one handler sets userName to a value and a later
            // one sets cancel to true, the control receives that userName together with cancel set
            // to true.
            userName = evt.userName;
            password = evt.password;
            cancel = evt.cancel;
        }
    }
    
    #region "_IOnlineReferenceCtrlEvents Delegates"
    ///<summary>
    ///Declaration of the OnlineReferenceCtrl events signature for use in the
    ///OnlineReferenceCtrl event hander.
    ///</summary>
    public delegate void _IOnlineReferenceCtrlEvents_SearchDoneEventHandler(object sender, _IOnlineReferenceCtrlEvents_SearchDoneEvent e);
    
    ///<summary>
    ///Declaration of the OnlineReferenceCtrl events signature for use in the
    ///OnlineReferenceCtrl event hander.
    ///</summary>
    public delegate void _IOnlineReferenceCtrlEvents_GotArticleEventHandler(object sender, _IOnlineReferenceCtrlEvents_GotArticleEvent e);
    
    ///<summary>
    ///Declaration of the OnlineReferenceCtrl events signature for use in the
    ///OnlineReferenceCtrl event hander.
    ///</summary>
    public delegate void _IOnlineReferenceCtrlEvents_ProgressEventHandler(object sender, _IOnlineReferenceCtrlEvents_ProgressEvent e);
    
    ///<summary>
    ///Declaration of the OnlineReferenceCtrl events signature for use in the
    ///OnlineReferenceCtrl event hander.
    ///</summary>
    public delegate void _IOnlineReferenceCtrlEvents_RequestLoginEventHandler(object sender, _IOnlineReferenceCtrlEvents_RequestLoginEvent e);
    #endregion
}
