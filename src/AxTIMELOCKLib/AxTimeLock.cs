/*
 * Hosts a COM control, created from the class id on the class, as a Windows Forms control. After
 * creation, AttachInterfaces casts the control to _DTimeLock and stores it in ocx, and every
 * property and method here forwards to ocx. Each member throws InvalidActiveXStateException while
 * ocx is null, so calls work only once the control has been created and attached. Events flow the
 * other way: CreateSink registers an AxTimeLockEventMulticaster as a connection-point sink, whose
 * TerminateApp callback wraps the reason and calls RaiseOnTerminateApp to raise the managed
 * TerminateApp event. DetachSink disconnects that sink through the stored cookie.
 */
#pragma warning disable 1591

namespace AxTIMELOCKLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// This class id must match the string passed to the base constructor, since AxHost uses that
    /// string to create the COM object.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{0add7a03-9491-11d0-9c96-444553540000}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("TerminateApp")]
    public class AxTimeLock : AxHost
    {
        /// <summary>
        /// Set only in AttachInterfaces. It stays null until the control is created, and also stays
        /// null if the cast there fails, because that exception is swallowed.
        /// </summary>
        private TIMELOCKLib._DTimeLock ocx = null;
        /// <summary>
        /// The sink object that receives COM callbacks. Keeping it in a field keeps it referenced
        /// for as long as the connection lasts.
        /// </summary>
        private AxTimeLockEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the connection-point advise that DetachSink later disconnects. It stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// Passes the class id without braces. No COM call happens here; AxHost creates the object
        /// later and then calls AttachInterfaces.
        /// </summary>
        public AxTimeLock() : 
                base("0add7a03-9491-11d0-9c96-444553540000")
        {
        }

        /// <summary>
        /// Hidden serialization stops the designer from writing this property into form code, so it
        /// can only be set at runtime. The DispId must equal the dispatch id the control uses for
        /// this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual string Product
        {
            get
            {
                // Every accessor starts with this guard, which turns what would be a
                // NullReferenceException into an exception naming the member and the kind of
                // access.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Product", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads straight from the COM object with no caching, so each get is a fresh
                // cross-interop call.
                return this.ocx.Product;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Product", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged; any validation is done by the control
                // itself.
                this.ocx.Product = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual short DaysInTrialPeriod
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DaysInTrialPeriod", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DaysInTrialPeriod;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DaysInTrialPeriod", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DaysInTrialPeriod = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual short MaxTimePerRun
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaxTimePerRun", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxTimePerRun;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaxTimePerRun", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxTimePerRun = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual short MinutesLeft
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinutesLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinutesLeft;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinutesLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinutesLeft = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual bool Started
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Started", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Started;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Started", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Started = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual int MinutesLeftInTrialPeriod
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinutesLeftInTrialPeriod", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinutesLeftInTrialPeriod;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinutesLeftInTrialPeriod", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinutesLeftInTrialPeriod = value;
            }
        }

        /// <summary>
        /// Dispatch ids skip 7 here (and 9 and 14 further on). They only need to match the
        /// control's ids, not to run in sequence.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual string RegistryKey
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegistryKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegistryKey;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegistryKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegistryKey = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual short MaximumRuns
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaximumRuns", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaximumRuns;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaximumRuns", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaximumRuns = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual bool IsDemoVersion
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsDemoVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsDemoVersion;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsDemoVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsDemoVersion = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual string EncodedProduct
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EncodedProduct", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EncodedProduct;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EncodedProduct", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EncodedProduct = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual bool TrialPeriodExpired
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrialPeriodExpired", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrialPeriodExpired;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrialPeriodExpired", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrialPeriodExpired = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual bool TrialPeriodStarted
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrialPeriodStarted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrialPeriodStarted;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrialPeriodStarted", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrialPeriodStarted = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual bool ClockTurnedBack
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClockTurnedBack", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClockTurnedBack;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClockTurnedBack", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClockTurnedBack = value;
            }
        }

        /// <summary>
        /// Raised through RaiseOnTerminateApp when the COM control fires TerminateApp. If no
        /// handler is attached, the notification is dropped.
        /// </summary>
        public event _DTimeLockEvents_TerminateAppEventHandler TerminateApp;

        /// <summary>
        /// Throws InvalidActiveXStateException if called before AttachInterfaces has set ocx.
        /// Otherwise it forwards directly to the control.
        /// </summary>
        public virtual void Start()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Start();
        }

        /// <summary>
        /// Both strings are passed to the control as given, and its boolean result is returned
        /// unchanged.
        /// </summary>
        public virtual bool Uninstall(string uninstallKey, string extraArgs)
        {

            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Uninstall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.Uninstall(uninstallKey, extraArgs);
            return returnValue;
        }

        public virtual void Stop()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Stop();
        }

        /// <summary>
        /// AxHost calls this to hook up events. Any failure in building the sink or advising the
        /// connection point is caught and ignored; cookie then stays null and TerminateApp is never
        /// raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster must exist before the cookie, because the cookie registers this
                // exact object with the control.
                this.eventMulticaster = new AxTimeLockEventMulticaster(this);
                // Looks up the _DTimeLockEvents connection point on ocx and advises the sink. It
                // relies on ocx already being set; if ocx is null, the failure ends in the empty
                // catch.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TIMELOCKLib._DTimeLockEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink failed, cookie is null, and the resulting NullReferenceException from
        /// Disconnect is swallowed by the catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Casts the object returned by GetOcx. If the control does not implement _DTimeLock, the
        /// InvalidCastException is swallowed and ocx stays null, so every member then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((TIMELOCKLib._DTimeLock)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the sink, can raise the event. The null
        /// check skips the call when no handlers are attached.
        /// </summary>
        internal void RaiseOnTerminateApp(object sender, _DTimeLockEvents_TerminateAppEvent e)
        {
            if ((this.TerminateApp != null))
            {
                // Handlers receive the sender that the multicaster passes, which is the AxTimeLock
                // itself.
                this.TerminateApp(sender, e);
            }
        }
    }

    /// <summary>
    /// Event data for TerminateApp. It carries the control's reason code as a public field and
    /// applies no interpretation to it.
    /// </summary>
    public class _DTimeLockEvents_TerminateAppEvent
    {
        public short reason;

        public _DTimeLockEvents_TerminateAppEvent(short reason)
        {
            this.reason = reason;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the _DTimeLockEvents interface on this object,
    /// so the connection point binds callbacks by that interface's dispatch ids.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTimeLockEventMulticaster : TIMELOCKLib._DTimeLockEvents
    {

        /// <summary>
        /// Back-reference to the wrapper whose managed event this sink raises.
        /// </summary>
        private AxTimeLock parent;

        public AxTimeLockEventMulticaster(AxTimeLock parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by COM when the control fires TerminateApp. It wraps the reason and forwards it,
        /// passing parent as the sender so that handlers see the wrapper control rather than the
        /// sink.
        /// </summary>
        public virtual void TerminateApp(short reason)
        {
            _DTimeLockEvents_TerminateAppEvent e = new _DTimeLockEvents_TerminateAppEvent(reason);
            this.parent.RaiseOnTerminateApp(parent, e);
        }
    }

    /// <summary>
    /// Handler signature for TerminateApp. For example, a reason of 3 from the control arrives as
    /// e.reason == 3.
    /// </summary>
    public delegate void _DTimeLockEvents_TerminateAppEventHandler(object sender, _DTimeLockEvents_TerminateAppEvent e);
}
#pragma warning restore 1591
