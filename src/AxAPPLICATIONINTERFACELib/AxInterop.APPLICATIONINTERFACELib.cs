/*
 * Wraps a COM ActiveX control as a Windows Forms control so that .NET code can host it, call into
 * it and receive its events. AxAppIntegration derives from AxHost, which calls AttachInterfaces to
 * store the control's typed COM interface in ocx and CreateSink to register an
 * AxAppIntegrationEventMulticaster with the control's connection point. Properties and methods
 * forward straight to ocx once they have checked that it was set. Incoming COM event calls land on
 * the multicaster. It packs the arguments into one of the small argument classes and calls the
 * matching internal Raise method, which invokes the .NET handlers with the control as sender.
 */
namespace AxAPPLICATIONINTERFACELib
{
    using APPLICATIONINTERFACELib;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes NewPageEvent the event the designer wires up when the control is
    /// double-clicked. ClsidAttribute carries the same class id that the constructor passes to
    /// AxHost.
    /// </summary>
    [DesignTimeVisible(true), DefaultEvent("NewPageEvent"), AxHost.ClsidAttribute("{e2afda03-0989-11d1-b5d2-00a0248c52ec}")]
    public class AxAppIntegration : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces
        /// succeeds, and every forwarding member checks it before use.
        /// </summary>
        private APPLICATIONINTERFACELib._DAppIntegration ocx;
        /// <summary>
        /// Sink object handed to the COM connection point; it routes each incoming event call back
        /// to this instance's Raise methods.
        /// </summary>
        private AxAppIntegrationEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection held while the sink is registered; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate fields for the nine events. Each holds the combined list of subscribed
        /// handlers, or null when none is subscribed, which is why every Raise method tests for
        /// null first.
        /// </summary>
        private _DAppIntegrationEvents_NewPageEventEventHandler NewPageEventEvent;
        private _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler ApplicationNotFoundEventEvent;
        private _DAppIntegrationEvents_ApplicationStartedEventEventHandler ApplicationStartedEventEvent;
        private _DAppIntegrationEvents_SelectionEventEventHandler SelectionEventEvent;
        /// <summary>
        /// StopReading and PauseOrResumeReading carry no data, so they use the plain EventHandler
        /// type and receive a fresh EventArgs on each call.
        /// </summary>
        private System.EventHandler StopReadingEventEvent;
        private _DAppIntegrationEvents_ChangedPageEventEventHandler ChangedPageEventEvent;
        private _DAppIntegrationEvents_ApplicationActivatedEventEventHandler ApplicationActivatedEventEvent;
        private _DAppIntegrationEvents_ApplicationClosedEventEventHandler ApplicationClosedEventEvent;
        private System.EventHandler PauseOrResumeReadingEventEvent;

        /// <summary>
        /// Passes the class id string to AxHost, which creates the COM object from it. ocx stays
        /// null until AttachInterfaces runs.
        /// </summary>
        public AxAppIntegration() : 
                base("e2afda03-0989-11d1-b5d2-00a0248c52ec")
        {
        }

        /// <summary>
        /// Hidden keeps the designer from writing this value into generated initialization code,
        /// and DispId 1 ties the property to the control's dispatch member 1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual bool ActiveAccessibilityInstalled
        {
            get
            {
                // Reading before the COM control is attached throws InvalidActiveXStateException
                // naming the property and the access kind, instead of failing on a null reference.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveAccessibilityInstalled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ActiveAccessibilityInstalled;
            }
            set
            {
                // The setter uses the same guard with PropertySet as the access kind. The value
                // goes straight to the control with no local checks or caching.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveAccessibilityInstalled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ActiveAccessibilityInstalled = value;
            }
        }

        /// <summary>
        /// Follows the same pattern under dispatch id 2. Any range or unit for the int is decided
        /// by the control, since the wrapper passes it through unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual int StartupTimeout
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartupTimeout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartupTimeout;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartupTimeout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartupTimeout = value;
            }
        }

        public event _DAppIntegrationEvents_NewPageEventEventHandler NewPageEvent
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a handler while the delegate field is rebuilt.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns value itself when the field is null and appends it
                // otherwise. Subscribing the same handler twice adds it twice, so it then runs
                // twice per event.
                this.NewPageEventEvent = ((_DAppIntegrationEvents_NewPageEventEventHandler)(System.Delegate.Combine(this.NewPageEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence and yields null once the list
                // is empty. Removing a handler that was never added leaves the field unchanged.
                this.NewPageEventEvent = ((_DAppIntegrationEvents_NewPageEventEventHandler)(System.Delegate.Remove(this.NewPageEventEvent, value)));
            }
        }

        /// <summary>
        /// This event and the ones below follow the same locked Combine and Remove pattern, each
        /// over its own backing field.
        /// </summary>
        public event _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler ApplicationNotFoundEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ApplicationNotFoundEventEvent = ((_DAppIntegrationEvents_ApplicationNotFoundEventEventHandler)(System.Delegate.Combine(this.ApplicationNotFoundEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ApplicationNotFoundEventEvent = ((_DAppIntegrationEvents_ApplicationNotFoundEventEventHandler)(System.Delegate.Remove(this.ApplicationNotFoundEventEvent, value)));
            }
        }

        public event _DAppIntegrationEvents_ApplicationStartedEventEventHandler ApplicationStartedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ApplicationStartedEventEvent = ((_DAppIntegrationEvents_ApplicationStartedEventEventHandler)(System.Delegate.Combine(this.ApplicationStartedEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ApplicationStartedEventEvent = ((_DAppIntegrationEvents_ApplicationStartedEventEventHandler)(System.Delegate.Remove(this.ApplicationStartedEventEvent, value)));
            }
        }

        public event _DAppIntegrationEvents_SelectionEventEventHandler SelectionEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SelectionEventEvent = ((_DAppIntegrationEvents_SelectionEventEventHandler)(System.Delegate.Combine(this.SelectionEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SelectionEventEvent = ((_DAppIntegrationEvents_SelectionEventEventHandler)(System.Delegate.Remove(this.SelectionEventEvent, value)));
            }
        }

        public event System.EventHandler StopReadingEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.StopReadingEventEvent = ((System.EventHandler)(System.Delegate.Combine(this.StopReadingEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.StopReadingEventEvent = ((System.EventHandler)(System.Delegate.Remove(this.StopReadingEventEvent, value)));
            }
        }

        public event _DAppIntegrationEvents_ChangedPageEventEventHandler ChangedPageEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangedPageEventEvent = ((_DAppIntegrationEvents_ChangedPageEventEventHandler)(System.Delegate.Combine(this.ChangedPageEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangedPageEventEvent = ((_DAppIntegrationEvents_ChangedPageEventEventHandler)(System.Delegate.Remove(this.ChangedPageEventEvent, value)));
            }
        }

        public event _DAppIntegrationEvents_ApplicationActivatedEventEventHandler ApplicationActivatedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ApplicationActivatedEventEvent = ((_DAppIntegrationEvents_ApplicationActivatedEventEventHandler)(System.Delegate.Combine(this.ApplicationActivatedEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ApplicationActivatedEventEvent = ((_DAppIntegrationEvents_ApplicationActivatedEventEventHandler)(System.Delegate.Remove(this.ApplicationActivatedEventEvent, value)));
            }
        }

        public event _DAppIntegrationEvents_ApplicationClosedEventEventHandler ApplicationClosedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ApplicationClosedEventEvent = ((_DAppIntegrationEvents_ApplicationClosedEventEventHandler)(System.Delegate.Combine(this.ApplicationClosedEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ApplicationClosedEventEvent = ((_DAppIntegrationEvents_ApplicationClosedEventEventHandler)(System.Delegate.Remove(this.ApplicationClosedEventEvent, value)));
            }
        }

        public event System.EventHandler PauseOrResumeReadingEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PauseOrResumeReadingEventEvent = ((System.EventHandler)(System.Delegate.Combine(this.PauseOrResumeReadingEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PauseOrResumeReadingEventEvent = ((System.EventHandler)(System.Delegate.Remove(this.PauseOrResumeReadingEventEvent, value)));
            }
        }

        /// <summary>
        /// Each public method checks ocx and then forwards its arguments unchanged, returning
        /// whatever the control returns. Nothing is validated or translated here.
        /// </summary>
        public virtual void SetApplicationLocation(int nAppTypeID, string sLocation)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetApplicationLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetApplicationLocation(nAppTypeID, sLocation);
        }

        /// <summary>
        /// The result is the raw COM object typed as object, so a caller needs a cast to use it
        /// through a typed interface.
        /// </summary>
        public virtual object GetApplicationInstance(int nAppID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetApplicationInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetApplicationInstance(nAppID);
        }

        public virtual string GetApplicationLocation(int nAppTypeID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetApplicationLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetApplicationLocation(nAppTypeID);
        }

        /// <summary>
        /// All three arguments pass through unchanged. Whatever bStartIfNecessary causes is decided
        /// inside the control.
        /// </summary>
        public virtual object FindApplication(int nAppType, bool bStartIfNecessary, string sParentAppLocation)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindApplication", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindApplication(nAppType, bStartIfNecessary, sParentAppLocation);
        }

        public virtual void SetLanguage(int nLangID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLanguage(nLangID);
        }

        /// <summary>
        /// Builds the multicaster and connects it to the control's _DAppIntegrationEvents
        /// connection point, so events flow only after this succeeds. It reads ocx, so it depends
        /// on AttachInterfaces having already assigned it.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception during setup is caught and discarded. A failed connection therefore
            // leaves the control callable, but none of its events are raised.
            try {
				this.eventMulticaster = new AxAppIntegrationEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(APPLICATIONINTERFACELib._DAppIntegrationEvents));
			}
			catch (System.Exception) {}
        }

        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie, so the control stops calling the
        /// multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            // The catch also covers a cookie that CreateSink never assigned, so teardown continues
            // without throwing.
            try {
				this.cookie.Disconnect();
			}
			catch (System.Exception) {}
        }

        /// <summary>
        /// Fetches the control's COM object from AxHost and casts it to the typed interface that
        /// every forwarding member uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If GetOcx or the cast throws, the exception is discarded and ocx keeps its prior
            // value. While ocx is null, later calls raise InvalidActiveXStateException.
            try {
				this.ocx = ((APPLICATIONINTERFACELib._DAppIntegration)(this.GetOcx()));
			}
			catch (System.Exception) {}
        }

        /// <summary>
        /// Called by the multicaster with the control itself as sender. Handlers run synchronously
        /// on whatever thread delivered the COM call.
        /// </summary>
        internal void RaiseOnNewPageEvent(object sender, _DAppIntegrationEvents_NewPageEventEvent e)
        {
            // The null check skips the call when no handler is subscribed. With several handlers,
            // they run in subscription order, and an exception in one stops the rest and
            // propagates back to the caller.
            if ((this.NewPageEventEvent != null))
            {
                this.NewPageEventEvent(sender, e);
            }
        }

        internal void RaiseOnApplicationNotFoundEvent(object sender, _DAppIntegrationEvents_ApplicationNotFoundEventEvent e)
        {
            if ((this.ApplicationNotFoundEventEvent != null))
            {
                this.ApplicationNotFoundEventEvent(sender, e);
            }
        }

        internal void RaiseOnApplicationStartedEvent(object sender, _DAppIntegrationEvents_ApplicationStartedEventEvent e)
        {
            if ((this.ApplicationStartedEventEvent != null))
            {
                this.ApplicationStartedEventEvent(sender, e);
            }
        }

        internal void RaiseOnSelectionEvent(object sender, _DAppIntegrationEvents_SelectionEventEvent e)
        {
            if ((this.SelectionEventEvent != null))
            {
                this.SelectionEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Parameterless COM events still go through this path; the argument is a new empty
        /// EventArgs rather than EventArgs.Empty.
        /// </summary>
        internal void RaiseOnStopReadingEvent(object sender, System.EventArgs e)
        {
            if ((this.StopReadingEventEvent != null))
            {
                this.StopReadingEventEvent(sender, e);
            }
        }

        internal void RaiseOnChangedPageEvent(object sender, _DAppIntegrationEvents_ChangedPageEventEvent e)
        {
            if ((this.ChangedPageEventEvent != null))
            {
                this.ChangedPageEventEvent(sender, e);
            }
        }

        internal void RaiseOnApplicationActivatedEvent(object sender, _DAppIntegrationEvents_ApplicationActivatedEventEvent e)
        {
            if ((this.ApplicationActivatedEventEvent != null))
            {
                this.ApplicationActivatedEventEvent(sender, e);
            }
        }

        internal void RaiseOnApplicationClosedEvent(object sender, _DAppIntegrationEvents_ApplicationClosedEventEvent e)
        {
            if ((this.ApplicationClosedEventEvent != null))
            {
                this.ApplicationClosedEventEvent(sender, e);
            }
        }

        internal void RaiseOnPauseOrResumeReadingEvent(object sender, System.EventArgs e)
        {
            if ((this.PauseOrResumeReadingEventEvent != null))
            {
                this.PauseOrResumeReadingEventEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Argument holder for NewPageEvent, with its field set once by the constructor. Changing the
    /// field in a handler has no effect on the control, because the multicaster discards the object
    /// after raising it.
    /// </summary>
    public class _DAppIntegrationEvents_NewPageEventEvent
    {
        
        public int nAppID;
        
        public _DAppIntegrationEvents_NewPageEventEvent(int nAppID)
        {
            this.nAppID = nAppID;
        }
    }

    public class _DAppIntegrationEvents_ApplicationNotFoundEventEvent
    {
        
        public int nAppTypeID;
        
        public _DAppIntegrationEvents_ApplicationNotFoundEventEvent(int nAppTypeID)
        {
            this.nAppTypeID = nAppTypeID;
        }
    }

    /// <summary>
    /// pAppObject is whatever object the control supplies, passed on without wrapping or casting.
    /// </summary>
    public class _DAppIntegrationEvents_ApplicationStartedEventEvent
    {
        
        public object pAppObject;
        
        public _DAppIntegrationEvents_ApplicationStartedEventEvent(object pAppObject)
        {
            this.pAppObject = pAppObject;
        }
    }

    /// <summary>
    /// Carries all three selection values exactly as received. For example, SelectionEvent(3, 10,
    /// 5) from the control yields nAppID 3, nStart 10 and nLength 5.
    /// </summary>
    public class _DAppIntegrationEvents_SelectionEventEvent
    {
        
        public int nAppID;
        
        public int nStart;
        
        public int nLength;
        
        public _DAppIntegrationEvents_SelectionEventEvent(int nAppID, int nStart, int nLength)
        {
            this.nAppID = nAppID;
            this.nStart = nStart;
            this.nLength = nLength;
        }
    }

    public class _DAppIntegrationEvents_ChangedPageEventEvent
    {
        
        public int nAppID;
        
        public _DAppIntegrationEvents_ChangedPageEventEvent(int nAppID)
        {
            this.nAppID = nAppID;
        }
    }

    public class _DAppIntegrationEvents_ApplicationActivatedEventEvent
    {
        
        public int nAppID;
        
        public _DAppIntegrationEvents_ApplicationActivatedEventEvent(int nAppID)
        {
            this.nAppID = nAppID;
        }
    }

    public class _DAppIntegrationEvents_ApplicationClosedEventEvent
    {
        
        public int nAppID;
        
        public _DAppIntegrationEvents_ApplicationClosedEventEvent(int nAppID)
        {
            this.nAppID = nAppID;
        }
    }

    /// <summary>
    /// ClassInterface None stops .NET from generating a class interface, so COM sees this object
    /// only through _DAppIntegrationEvents, the interface the connection point is registered for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAppIntegrationEventMulticaster : APPLICATIONINTERFACELib._DAppIntegrationEvents
    {
        
        /// <summary>
        /// The control that owns this sink; every event is re-raised on it, with it as the sender.
        /// </summary>
        private AxAppIntegration parent;
        
        public AxAppIntegrationEventMulticaster(AxAppIntegration parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each method wraps its COM arguments in a new argument object and calls the parent's
        /// matching Raise method. It passes parent rather than this as sender, so subscribers see
        /// the control.
        /// </summary>
        public virtual void NewPageEvent(int nAppID)
        {
            _DAppIntegrationEvents_NewPageEventEvent e=new _DAppIntegrationEvents_NewPageEventEvent(nAppID);
            this.parent.RaiseOnNewPageEvent(parent, e);
        }
        
        public virtual void ApplicationNotFoundEvent(int nAppTypeID)
        {
            _DAppIntegrationEvents_ApplicationNotFoundEventEvent e=new _DAppIntegrationEvents_ApplicationNotFoundEventEvent(nAppTypeID);
            this.parent.RaiseOnApplicationNotFoundEvent(parent, e);
        }
        
        public virtual void ApplicationStartedEvent(object pAppObject)
        {
            _DAppIntegrationEvents_ApplicationStartedEventEvent e=new _DAppIntegrationEvents_ApplicationStartedEventEvent(pAppObject);
            this.parent.RaiseOnApplicationStartedEvent(parent, e);
        }
        
        public virtual void SelectionEvent(int nAppID, int nStart, int nLength)
        {
            _DAppIntegrationEvents_SelectionEventEvent e=new _DAppIntegrationEvents_SelectionEventEvent(nAppID, nStart, nLength);
            this.parent.RaiseOnSelectionEvent(parent, e);
        }
        
        /// <summary>
        /// No arguments arrive, so a new EventArgs stands in for the event data.
        /// </summary>
        public virtual void StopReadingEvent()
        {
            System.EventArgs e=new System.EventArgs();
            this.parent.RaiseOnStopReadingEvent(parent, e);
        }
        
        public virtual void ChangedPageEvent(int nAppID)
        {
            _DAppIntegrationEvents_ChangedPageEventEvent e=new _DAppIntegrationEvents_ChangedPageEventEvent(nAppID);
            this.parent.RaiseOnChangedPageEvent(parent, e);
        }
        
        public virtual void ApplicationActivatedEvent(int nAppID)
        {
            _DAppIntegrationEvents_ApplicationActivatedEventEvent e=new _DAppIntegrationEvents_ApplicationActivatedEventEvent(nAppID);
            this.parent.RaiseOnApplicationActivatedEvent(parent, e);
        }
        
        public virtual void ApplicationClosedEvent(int nAppID)
        {
            _DAppIntegrationEvents_ApplicationClosedEventEvent e=new _DAppIntegrationEvents_ApplicationClosedEventEvent(nAppID);
            this.parent.RaiseOnApplicationClosedEvent(parent, e);
        }
        
        public virtual void PauseOrResumeReadingEvent()
        {
            System.EventArgs e=new System.EventArgs();
            this.parent.RaiseOnPauseOrResumeReadingEvent(parent, e);
        }
    }

    /// <summary>
    /// Handler signatures for the events that carry data. Each takes the control as sender and the
    /// matching argument class.
    /// </summary>
    public delegate void _DAppIntegrationEvents_ApplicationActivatedEventEventHandler(object sender, _DAppIntegrationEvents_ApplicationActivatedEventEvent e);

    public delegate void _DAppIntegrationEvents_ApplicationClosedEventEventHandler(object sender, _DAppIntegrationEvents_ApplicationClosedEventEvent e);

    public delegate void _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler(object sender, _DAppIntegrationEvents_ApplicationNotFoundEventEvent e);

    public delegate void _DAppIntegrationEvents_ApplicationStartedEventEventHandler(object sender, _DAppIntegrationEvents_ApplicationStartedEventEvent e);

    public delegate void _DAppIntegrationEvents_ChangedPageEventEventHandler(object sender, _DAppIntegrationEvents_ChangedPageEventEvent e);

    public delegate void _DAppIntegrationEvents_NewPageEventEventHandler(object sender, _DAppIntegrationEvents_NewPageEventEvent e);

    public delegate void _DAppIntegrationEvents_SelectionEventEventHandler(object sender, _DAppIntegrationEvents_SelectionEventEvent e);
}
