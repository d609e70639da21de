/*
 * Declares managed bindings for a COM object and its events: TimeLockClass stands for the
 * creatable object, _DTimeLock is its dispatch interface, and _DTimeLockEvents is the callback
 * interface it calls back through. Property and method calls carry no managed body; the runtime
 * forwards each one to the COM object, matched by DispId. _DTimeLockEvents_EventProvider turns
 * handler adds into connection-point subscriptions: the first add finds the connection point, and
 * each add creates a sink helper, advises it and keeps its cookie. When the object calls
 * TerminateApp on a sink, the sink passes the short code to its delegate. Add and remove share the
 * sink list and the connection point, and they take turns under a lock on the provider instance.
 */
namespace TIMELOCKLib {
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is made for this type, so COM sees it only
    /// through _DTimeLockEvents, the interface the connection point expects its sinks to implement.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DTimeLockEvents_SinkHelper : _DTimeLockEvents {
        
        /// <summary>
        /// Holds one handler per helper; it stays null from the constructor until add_TerminateApp
        /// assigns it after Advise succeeds.
        /// </summary>
        public _DTimeLockEvents_TerminateAppEventHandler m_TerminateAppDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; remove_TerminateApp passes it
        /// back to Unadvise, so it must hold the value from the same connection point.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM object through the advised sink; the reason code is handed to the
        /// delegate unchanged, and nothing is returned to the caller.
        /// </summary>
        public void TerminateApp(short a) {
            // The null check matters because Advise runs before the delegate is assigned, so a
            // callback arriving in that short window is dropped instead of causing a
            // NullReferenceException.
            if ((this.m_TerminateAppDelegate != null)) {
                this.m_TerminateAppDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; the cookie starts at 0 and the
        /// delegate at null until the provider fills both in.
        /// </summary>
        internal _DTimeLockEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TerminateAppDelegate = null;
        }
    }

    internal sealed partial class _DTimeLockEvents_EventProvider : _DTimeLockEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after the last
        /// handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per subscribed handler, in add order; it is null before the first add and
        /// after the last remove, and Init recreates it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no subscription is active; add_TerminateApp uses that test to decide whether
        /// Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily on the first add, and again on the first add after a full unsubscribe,
        /// because remove_TerminateApp nulls both the connection point and the list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // GUID of the outgoing interface to look up, built from a fixed 16-byte table passed
            // to the Guid byte-array constructor.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        2,
                        122,
                        221,
                        10,
                        145,
                        148,
                        208,
                        17,
                        156,
                        150,
                        68,
                        69,
                        83,
                        84,
                        0,
                        0});
            // FindConnectionPoint takes the GUID by ref as the COM signature requires; if the
            // object has no such connection point, the call throws and the lock is released by the
            // caller's finally.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A new list is made here, so sinks from an earlier cycle are never mixed with the new
            // connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call creates a new sink, even for a handler that is already subscribed, so adding
        /// the same delegate twice gives two sinks and two callbacks per event.
        /// </summary>
        public void add_TerminateApp(_DTimeLockEvents_TerminateAppEventHandler handler) {
            // Locks on the provider instance, so add and remove never see the list and connection
            // point half-updated; outside code that locks this same object will contend with them.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point marks either the first subscription or the first one
                // after all handlers were removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The sink must exist before Advise, because Advise hands this object to the COM
                // side as the callback target.
                _DTimeLockEvents_SinkHelper tempSinkHelper = new _DTimeLockEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the helper is never added to the list, so remove_TerminateApp
                // never tries to Unadvise a cookie that was not issued.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is stored only after Advise returns it; remove_TerminateApp needs
                // this value for Unadvise.
                tempSinkHelper.m_dwCookie = tempCookie;
                // A null handler is accepted here; its sink stays advised, and TerminateApp's null
                // check makes its callbacks do nothing.
                tempSinkHelper.m_TerminateAppDelegate = handler;
                // The list order decides which of several equal handlers remove_TerminateApp
                // unsubscribes first, because it scans from index 0.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                // Exiting in finally keeps the lock from staying held when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink per call: the first whose delegate equals the handler. A
        /// handler that was never added does nothing. Example: after adding A then B the list is
        /// [sA, sB]; removing B unadvises sB and keeps the connection point, and then removing A,
        /// with a count of 1, also releases it.
        /// </summary>
        public void remove_TerminateApp(_DTimeLockEvents_TerminateAppEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before any add and after the last remove, so removing in those
                // states returns without touching the connection point.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < tempCount); 
                    tempIndex = (tempIndex + 1)) {
                        // tempCount is read before the loop, but the loop breaks right after
                        // RemoveAt, so the shrunken list is never indexed past its end.
                        _DTimeLockEvents_SinkHelper tempSinkHelper = ((_DTimeLockEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_TerminateAppDelegate != null)) {
                            // Delegate equality compares target and method, so an equal delegate
                            // made separately still matches the one that was added.
                            if ((tempSinkHelper.m_TerminateAppDelegate.Equals(handler) == true)) {
                                // The sink leaves the list before Unadvise, so if Unadvise throws,
                                // the list no longer refers to it.
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                // The cookie ends this sink's callbacks; the sink object may still
                                // be referenced by the COM side until it releases it.
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // tempCount is the size before removal, so 1 means the list is now
                                // empty; only then is the connection point released and both
                                // fields nulled, which makes the next add run Init again.
                                if ((tempCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stopping at the first match keeps each remove call to one sink,
                                // which matches the one sink per add.
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only casts the object; no connection point is looked up until the first add. A COM
        /// object without IConnectionPointContainer makes the cast throw InvalidCastException.
        /// </summary>
        public _DTimeLockEvents_EventProvider(object obj) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }

        /// <summary>
        /// SuppressFinalize keeps the finalizer from running again after this explicit call.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport with this GUID makes the runtime create the COM object with that CLSID when the
    /// class is constructed; ComSourceInterfaces names _DTimeLockEvents as its event source.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0ADD7A03-9491-11D0-9C96-444553540000")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("TIMELOCKLib._DTimeLockEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    public class TimeLockClass : _DTimeLock, TimeLock, _DTimeLockEvents_Event {
        
        /// <summary>
        /// Every member carries DispId 1 through 16 matching _DTimeLock, and calls are dispatched
        /// by that number, so DispIds here and in the interface must stay in step with the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string Product {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Short-typed values such as this one travel as 16-bit integers, so they are limited to
        /// -32768 through 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short DaysInTrialPeriod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern short MaxTimePerRun {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MinutesLeft is a short and so tops out at 32767 minutes, while MinutesLeftInTrialPeriod
        /// below is an int and can hold larger counts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern short MinutesLeft {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool Started {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// DispId 7 is skipped among the properties because Start uses it; 9 and 14 likewise belong
        /// to Uninstall and Stop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int MinutesLeftInTrialPeriod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// String members are marshalled as BSTR in both directions, per the MarshalAs attributes
        /// on the getter return and setter parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern string RegistryKey {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern short MaximumRuns {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool IsDemoVersion {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Read and written like Product, as a BSTR; what the COM side does with the value is not
        /// visible here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern string EncodedProduct {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool TrialPeriodExpired {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool TrialPeriodStarted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern bool ClockTurnedBack {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// An extern event with no managed body; subscribing and unsubscribing go to the runtime
        /// rather than to code in this class.
        /// </summary>
        public virtual extern event _DTimeLockEvents_TerminateAppEventHandler TerminateApp;

        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body, forwarding
        /// the call to the COM object; PreserveSig keeps the declared return type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Start();

        /// <summary>
        /// Both strings go out as BSTR, and the bool result comes back from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool Uninstall([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uninstallKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string extraArgs);

        /// <summary>
        /// Takes DispId 14, so it sits between EncodedProduct (12) and TrialPeriodStarted (15) in
        /// the dispatch numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void Stop();
    }

    /// <summary>
    /// InterfaceIsIDispatch means calls go through IDispatch by DispId rather than through a
    /// vtable, so member order matters less than keeping each DispId correct.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0ADD7A01-9491-11D0-9C96-444553540000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTimeLock {
        
        /// <summary>
        /// Each member here repeats TimeLockClass's member with the same DispId, type and
        /// marshalling; a change to one must be mirrored in the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Product {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short DaysInTrialPeriod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        short MaxTimePerRun {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short MinutesLeft {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool Started {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int MinutesLeftInTrialPeriod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string RegistryKey {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        short MaximumRuns {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool IsDemoVersion {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string EncodedProduct {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool TrialPeriodExpired {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool TrialPeriodStarted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool ClockTurnedBack {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Methods share the DispId space with properties; 7, 9 and 14 are the gaps left in the
        /// property numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Start();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Uninstall([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uninstallKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string extraArgs);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Stop();
    }

    /// <summary>
    /// The outgoing interface the COM object calls; _DTimeLockEvents_SinkHelper implements it, so
    /// it is what the object reaches through each advised cookie.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0ADD7A02-9491-11D0-9C96-444553540000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTimeLockEvents {
        
        /// <summary>
        /// DispId 1 is the number the object invokes on the sink; the sink's TerminateApp has the
        /// same short parameter and passes it on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void TerminateApp(short reason);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM can see; its short parameter matches
    /// _DTimeLockEvents.TerminateApp so the sink can forward the value unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DTimeLockEvents_TerminateAppEventHandler(short reason);
}
