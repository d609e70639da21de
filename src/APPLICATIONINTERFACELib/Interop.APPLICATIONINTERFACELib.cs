/*
 * Connects managed code to a COM component in both directions. Calls go out through
 * AppIntegrationClass and APPINTEGRATIONOBJEClass, imported COM classes whose extern members have
 * no managed body, and through IAppIntegrationObject, a dispatch-only interface with the same
 * members as APPINTEGRATIONOBJEClass. Events come back through a COM connection point. The event
 * provider looks up that connection point on the first subscription, and each add_ accessor
 * creates, advises and keeps a fresh _DAppIntegrationEvents_SinkHelper. When the COM side fires an
 * event it calls a sink method, which forwards to the single delegate that sink holds, if any.
 * Removing the last sink unadvises it, releases the connection point and clears the list, so the
 * next subscription starts again with Init.
 */
namespace APPLICATIONINTERFACELib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>_DAppIntegrationEvents_SinkHelper </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DAppIntegrationEvents_SinkHelper : _DAppIntegrationEvents {
        /// <summary>_DAppIntegrationEvents_NewPageEventEventHandler </summary>
        public _DAppIntegrationEvents_NewPageEventEventHandler m_NewPageEventDelegate;
        /// <summary>_DAppIntegrationEvents_ApplicationNotFoundEventEventHandler </summary>
        public _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler m_ApplicationNotFoundEventDelegate;
        /// <summary>_DAppIntegrationEvents_ApplicationStartedEventEventHandler </summary>
        public _DAppIntegrationEvents_ApplicationStartedEventEventHandler m_ApplicationStartedEventDelegate;
        /// <summary>_DAppIntegrationEvents_SelectionEventEventHandler </summary>
        public _DAppIntegrationEvents_SelectionEventEventHandler m_SelectionEventDelegate;
        /// <summary>_DAppIntegrationEvents_StopReadingEventEventHandler </summary>
        public _DAppIntegrationEvents_StopReadingEventEventHandler m_StopReadingEventDelegate;
        /// <summary>_DAppIntegrationEvents_ChangedPageEventEventHandler </summary>
        public _DAppIntegrationEvents_ChangedPageEventEventHandler m_ChangedPageEventDelegate;
        /// <summary>_DAppIntegrationEvents_ApplicationActivatedEventEventHandler </summary>
        public _DAppIntegrationEvents_ApplicationActivatedEventEventHandler m_ApplicationActivatedEventDelegate;
        /// <summary>_DAppIntegrationEvents_ApplicationClosedEventEventHandler </summary>
        public _DAppIntegrationEvents_ApplicationClosedEventEventHandler m_ApplicationClosedEventDelegate;
        /// <summary>_DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler </summary>
        public _DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler m_PauseOrResumeReadingEventDelegate;
        /// <summary>int </summary>
        public int m_dwCookie;
        /// <summary>NewPageEvent </summary>
        /// <param name="a">int </param>
        public void NewPageEvent(int a) {
            // Each sink made by the event provider has just one of its nine delegate fields set,
            // and all sinks are advised on the same connection point. A fired event can therefore
            // reach sinks made for other events, and this null check lets them return without
            // doing anything.
            if ((this.m_NewPageEventDelegate != null)) {
                // The int arrives unchanged. If several handlers were combined into one delegate,
                // each runs in turn, and an exception from a handler propagates back to this call.
                this.m_NewPageEventDelegate(a);
            }
        }
        /// <summary>ApplicationNotFoundEvent </summary>
        /// <param name="a">int </param>
        public void ApplicationNotFoundEvent(int a) {
            // Same filter as NewPageEvent: only a sink made by add_ApplicationNotFoundEvent has
            // this field set, so every other sink ignores the call.
            if ((this.m_ApplicationNotFoundEventDelegate != null)) {
                this.m_ApplicationNotFoundEventDelegate(a);
            }
        }
        /// <summary>ApplicationStartedEvent </summary>
        /// <param name="a">object </param>
        public void ApplicationStartedEvent(object a) {
            // Unlike the other events, the argument arrives as object. It is handed to the handler
            // as it is, with no cast or conversion.
            if ((this.m_ApplicationStartedEventDelegate != null)) {
                this.m_ApplicationStartedEventDelegate(a);
            }
        }
        /// <summary>SelectionEvent </summary>
        /// <param name="a">int </param>
        /// <param name="b">int </param>
        /// <param name="c">int </param>
        public void SelectionEvent(int a, int b, int c) {
            // All three int values are forwarded in the order they arrive; the sink does not read
            // or check any of them.
            if ((this.m_SelectionEventDelegate != null)) {
                this.m_SelectionEventDelegate(a, b, c);
            }
        }
        /// <summary>StopReadingEvent </summary>
        public void StopReadingEvent() {
            // This event carries no arguments, so the handler learns only that the event occurred.
            if ((this.m_StopReadingEventDelegate != null)) {
                this.m_StopReadingEventDelegate();
            }
        }
        /// <summary>ChangedPageEvent </summary>
        /// <param name="a">int </param>
        public void ChangedPageEvent(int a) {
            // Forwarded only by sinks created through add_ChangedPageEvent; for all others the
            // field is null.
            if ((this.m_ChangedPageEventDelegate != null)) {
                this.m_ChangedPageEventDelegate(a);
            }
        }
        /// <summary>ApplicationActivatedEvent </summary>
        /// <param name="a">int </param>
        public void ApplicationActivatedEvent(int a) {
            // Same pattern: the int goes unchanged to the one ApplicationActivatedEvent subscriber
            // that this sink represents.
            if ((this.m_ApplicationActivatedEventDelegate != null)) {
                this.m_ApplicationActivatedEventDelegate(a);
            }
        }
        /// <summary>ApplicationClosedEvent </summary>
        /// <param name="a">int </param>
        public void ApplicationClosedEvent(int a) {
            // Only a sink made by add_ApplicationClosedEvent has this delegate, so only that
            // subscription sees the closing notice.
            if ((this.m_ApplicationClosedEventDelegate != null)) {
                this.m_ApplicationClosedEventDelegate(a);
            }
        }
        /// <summary>PauseOrResumeReadingEvent </summary>
        public void PauseOrResumeReadingEvent() {
            // No arguments, so a handler cannot tell from this call alone whether reading paused
            // or resumed.
            if ((this.m_PauseOrResumeReadingEventDelegate != null)) {
                this.m_PauseOrResumeReadingEventDelegate();
            }
        }
        /// <summary>_DAppIntegrationEvents_SinkHelper </summary>
        internal _DAppIntegrationEvents_SinkHelper() {
            // A new sink starts with cookie 0 and no delegates, so every event method returns
            // without effect until an add_ accessor stores the Advise cookie and one delegate. The
            // constructor is internal, so code outside this assembly cannot create sinks.
            this.m_dwCookie = 0;
            this.m_NewPageEventDelegate = null;
            this.m_ApplicationNotFoundEventDelegate = null;
            this.m_ApplicationStartedEventDelegate = null;
            this.m_SelectionEventDelegate = null;
            this.m_StopReadingEventDelegate = null;
            this.m_ChangedPageEventDelegate = null;
            this.m_ApplicationActivatedEventDelegate = null;
            this.m_ApplicationClosedEventDelegate = null;
            this.m_PauseOrResumeReadingEventDelegate = null;
        }
    }

    /// <summary>_DAppIntegrationEvents_EventProvider </summary>
    internal sealed partial class _DAppIntegrationEvents_EventProvider : _DAppIntegrationEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor from the object passed in. Init asks it for the connection
        /// point each time the provider is rebuilt after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// The sinks currently advised, oldest first. It is null before the first add and after the
        /// last sink is removed, and the remove_ accessors test for that before scanning.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means either never initialized or released after the last removal. Every add_
        /// accessor tests this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the lock from an add_ accessor when no connection point is held. It looks up
        /// the connection point for the event interface and starts an empty sink list, so the two
        /// fields become non-null together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The event interface identifier is built from 16 bytes in the layout that the
            // Guid(byte[]) constructor expects; FindConnectionPoint matches on this value.
            System.Guid eventsGuid = new System.Guid(new byte[] {
                    201,
                    196,
                    69,
                    164,
                    200,
                    9,
                    209,
                    17,
                    181,
                    210,
                    0,
                    160,
                    36,
                    140,
                    82,
                    236});
            // The ComTypes declaration of FindConnectionPoint turns a failing result into an
            // exception. If the container has no such connection point, the add_ call throws
            // before any sink is advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            // Stored only after the lookup returns. A failed lookup leaves m_ConnectionPoint null,
            // so the next add_ tries Init again.
            this.m_ConnectionPoint = connectionPoint;
            // A new list each time Init runs. Nothing from before a teardown is carried over,
            // because the list was set to null at that point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>add_NewPageEvent </summary>
        public void add_NewPageEvent(_DAppIntegrationEvents_NewPageEventEventHandler value) {
            // Locks on the provider itself so that add_ and remove_ calls from different threads
            // cannot interleave their changes to the connection point and the sink list.
            lock (this) {
                // The connection point is looked up only on the first subscription, or on the
                // first one after the last subscription was removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Every subscription gets its own sink and its own Advise, even when the same
                // delegate is added twice. Two adds of one delegate give two sinks, and the
                // handler then runs twice per event until both are removed.
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later. The delegate is stored only after Advise returns, so an
                // event fired during that gap finds a null field and is skipped.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the sink itself, so removal needs nothing but the sink
                // found in the list.
                sinkHelper.m_dwCookie = cookie;
                // A null value is accepted. The sink is then advised but never invokes anything,
                // and no remove_ call can match it, because removal skips null fields.
                sinkHelper.m_NewPageEventDelegate = value;
                // The sink is added only after Advise succeeded, so if Advise throws, the list is
                // unchanged.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_NewPageEvent </summary>
        public void remove_NewPageEvent(_DAppIntegrationEvents_NewPageEventEventHandler value) {
            // Uses the same lock as the add_ accessors, so a scan never sees a list that another
            // thread is changing.
            lock (this) {
                // A null list means nothing is subscribed, whether nothing was ever added or the
                // last sink was removed, so the call does nothing and raises no error.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read before any removal. The loop stops at the first match, so
                    // RemoveAt shrinking the list never pushes the index past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        // Scans from the oldest sink. Only the first sink whose NewPageEvent
                        // delegate equals value is removed, so with duplicates one call removes
                        // one subscription.
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate.Equals compares target and method, so a separately created
                            // delegate for the same method and target still matches. Sinks made
                            // for other events have this field null and are passed over.
                            if (((sinkHelper.m_NewPageEventDelegate != null)
                                        && ((sinkHelper.m_NewPageEventDelegate.Equals(value) == true)))) {
                                // The sink leaves the list before Unadvise is called, so if
                                // Unadvise throws, the sink is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal. With count 3, two sinks remain
                                // and the connection point stays. With count 1 the list is now
                                // empty and teardown follows.
                                if ((count > 1)) {
                                    break;
                                }
                                // Releases this runtime wrapper's reference to the connection
                                // point once no sink uses it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its starting state.
                                // The next add_ calls Init again and looks up the connection point
                                // afresh.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index, so the scan moves on. If no sink matches,
                            // the loop ends with nothing changed.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_ApplicationNotFoundEvent </summary>
        public void add_ApplicationNotFoundEvent(_DAppIntegrationEvents_ApplicationNotFoundEventEventHandler value) {
            // Same locking and lazy Init as add_NewPageEvent; only the delegate field set on the
            // new sink differs.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this field is set, so this sink reacts only to ApplicationNotFoundEvent
                // calls from the COM source.
                sinkHelper.m_ApplicationNotFoundEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_ApplicationNotFoundEvent </summary>
        public void remove_ApplicationNotFoundEvent(_DAppIntegrationEvents_ApplicationNotFoundEventEventHandler value) {
            // Same removal scheme as remove_NewPageEvent, matching on the ApplicationNotFoundEvent
            // field instead.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ApplicationNotFoundEventDelegate != null)
                                        && ((sinkHelper.m_ApplicationNotFoundEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 1 this was the last sink of any event, not just of
                                // this one, so teardown releases the connection point shared by
                                // all nine events.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_ApplicationStartedEvent </summary>
        public void add_ApplicationStartedEvent(_DAppIntegrationEvents_ApplicationStartedEventEventHandler value) {
            // Lazy Init here also serves the other eight events, because they all share one
            // connection point and one sink list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler takes an object, matching the object argument that the sink forwards
                // for this event.
                sinkHelper.m_ApplicationStartedEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_ApplicationStartedEvent </summary>
        public void remove_ApplicationStartedEvent(_DAppIntegrationEvents_ApplicationStartedEventEventHandler value) {
            // Removes one ApplicationStartedEvent subscription per call; other events' sinks in
            // the list stay advised.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ApplicationStartedEventDelegate != null)
                                        && ((sinkHelper.m_ApplicationStartedEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Sinks of other events count here too. With one
                                // ApplicationStartedEvent sink and two others, count is 3 and the
                                // connection point is kept.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_SelectionEvent </summary>
        public void add_SelectionEvent(_DAppIntegrationEvents_SelectionEventEventHandler value) {
            // Subscribing to SelectionEvent follows the same steps: lock, lazy Init, new sink,
            // Advise, store cookie and delegate, then add to the list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The stored handler later receives the three ints exactly as the sink gets them.
                sinkHelper.m_SelectionEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_SelectionEvent </summary>
        public void remove_SelectionEvent(_DAppIntegrationEvents_SelectionEventEventHandler value) {
            // Removal matches on the SelectionEvent field using Delegate.Equals, as in the other
            // remove_ accessors.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SelectionEventDelegate != null)
                                        && ((sinkHelper.m_SelectionEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_StopReadingEvent </summary>
        public void add_StopReadingEvent(_DAppIntegrationEvents_StopReadingEventEventHandler value) {
            // Subscribing to StopReadingEvent advises another sink on the shared connection point,
            // like the other add_ accessors.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A handler with no parameters, matching the argument-free sink method.
                sinkHelper.m_StopReadingEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_StopReadingEvent </summary>
        public void remove_StopReadingEvent(_DAppIntegrationEvents_StopReadingEventEventHandler value) {
            // Removes the first StopReadingEvent sink equal to value; a value that matches nothing
            // leaves everything as it was.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_StopReadingEventDelegate != null)
                                        && ((sinkHelper.m_StopReadingEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_ChangedPageEvent </summary>
        public void add_ChangedPageEvent(_DAppIntegrationEvents_ChangedPageEventEventHandler value) {
            // Same add_ sequence, for ChangedPageEvent.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Once stored, ChangedPageEvent calls forward their int to this handler.
                sinkHelper.m_ChangedPageEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_ChangedPageEvent </summary>
        public void remove_ChangedPageEvent(_DAppIntegrationEvents_ChangedPageEventEventHandler value) {
            // Removal matches on the ChangedPageEvent field; a null value never matches, because
            // null fields are skipped first.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangedPageEventDelegate != null)
                                        && ((sinkHelper.m_ChangedPageEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_ApplicationActivatedEvent </summary>
        public void add_ApplicationActivatedEvent(_DAppIntegrationEvents_ApplicationActivatedEventEventHandler value) {
            // Same add_ sequence, for ApplicationActivatedEvent.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this sink field is set, so this subscription hears
                // ApplicationActivatedEvent and nothing else.
                sinkHelper.m_ApplicationActivatedEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_ApplicationActivatedEvent </summary>
        public void remove_ApplicationActivatedEvent(_DAppIntegrationEvents_ApplicationActivatedEventEventHandler value) {
            // Removes one ApplicationActivatedEvent subscription and tears down the connection
            // point only if it was the last sink of any event.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ApplicationActivatedEventDelegate != null)
                                        && ((sinkHelper.m_ApplicationActivatedEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_ApplicationClosedEvent </summary>
        public void add_ApplicationClosedEvent(_DAppIntegrationEvents_ApplicationClosedEventEventHandler value) {
            // Same add_ sequence, for ApplicationClosedEvent.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler receives the int that the COM source passes with
                // ApplicationClosedEvent.
                sinkHelper.m_ApplicationClosedEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_ApplicationClosedEvent </summary>
        public void remove_ApplicationClosedEvent(_DAppIntegrationEvents_ApplicationClosedEventEventHandler value) {
            // Removal matches on the ApplicationClosedEvent field; duplicates need one call each.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ApplicationClosedEventDelegate != null)
                                        && ((sinkHelper.m_ApplicationClosedEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>add_PauseOrResumeReadingEvent </summary>
        public void add_PauseOrResumeReadingEvent(_DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler value) {
            // Same add_ sequence, for PauseOrResumeReadingEvent.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DAppIntegrationEvents_SinkHelper sinkHelper = new _DAppIntegrationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A handler with no parameters, like StopReadingEvent's.
                sinkHelper.m_PauseOrResumeReadingEventDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>remove_PauseOrResumeReadingEvent </summary>
        public void remove_PauseOrResumeReadingEvent(_DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler value) {
            // Last of the nine remove_ accessors. It applies the same first-match scan and the
            // same last-sink teardown, keyed on the PauseOrResumeReadingEvent field.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DAppIntegrationEvents_SinkHelper sinkHelper = ((_DAppIntegrationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_PauseOrResumeReadingEventDelegate != null)
                                        && ((sinkHelper.m_PauseOrResumeReadingEventDelegate.Equals(value) == true)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>_DAppIntegrationEvents_EventProvider </summary>
        public _DAppIntegrationEvents_EventProvider(object container) {
            // Casting a COM object to IConnectionPointContainer queries it for that interface and
            // throws InvalidCastException if the interface is missing, so a provider is never
            // built without a container. No connection point is looked up here; that waits for the
            // first add_.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>Dispose </summary>
        public void Dispose() {
            // Runs this class's Finalize method directly, then takes the object off the
            // finalization queue so the same cleanup is not repeated when the collector reclaims
            // it.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>AppIntegrationClass </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("APPLICATIONINTERFACELib._DAppIntegrationEvents\0\0")]
    [Guid("E2AFDA03-0989-11D1-B5D2-00A0248C52EC")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class AppIntegrationClass : _DAppIntegration, AppIntegration, _DAppIntegrationEvents_Event {
        /// <summary>
        /// A read/write Boolean property reached through DispId 1. The get and set have no managed
        /// body and are carried out by the COM object.
        /// </summary>
        [DispId(1)]
        public virtual extern bool ActiveAccessibilityInstalled {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }
        
        /// <summary>
        /// An integer property under DispId 2. Nothing in this declaration limits its range; any
        /// value is passed to the COM object as given.
        /// </summary>
        [DispId(2)]
        public virtual extern int StartupTimeout {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }
        
        /// <summary>
        /// The nine extern events have no managed accessors here. Their delegate types are the same
        /// ones the sink helper stores and the event provider's add_ and remove_ accessors take.
        /// </summary>
        public virtual extern event _DAppIntegrationEvents_NewPageEventEventHandler NewPageEvent;
        
        public virtual extern event _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler ApplicationNotFoundEvent;
        
        public virtual extern event _DAppIntegrationEvents_ApplicationStartedEventEventHandler ApplicationStartedEvent;
        
        public virtual extern event _DAppIntegrationEvents_SelectionEventEventHandler SelectionEvent;
        
        public virtual extern event _DAppIntegrationEvents_StopReadingEventEventHandler StopReadingEvent;
        
        public virtual extern event _DAppIntegrationEvents_ChangedPageEventEventHandler ChangedPageEvent;
        
        public virtual extern event _DAppIntegrationEvents_ApplicationActivatedEventEventHandler ApplicationActivatedEvent;
        
        public virtual extern event _DAppIntegrationEvents_ApplicationClosedEventEventHandler ApplicationClosedEvent;
        
        public virtual extern event _DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler PauseOrResumeReadingEvent;
        
        /// <summary>
        /// The string is marshalled as a BSTR, and a null string is passed as a null BSTR. The int
        /// is passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetApplicationLocation(int nAppTypeID, [MarshalAs(UnmanagedType.BStr)] string sLocation);
        
        /// <summary>
        /// The result comes back as an IDispatch pointer, which the runtime wraps in a managed
        /// object; callers must cast it to use its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetApplicationInstance(int nAppID);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaller frees the native
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetApplicationLocation(int nAppTypeID);
        
        /// <summary>
        /// Takes an int, a bool and a BSTR string under DispId 6. The object returned is
        /// dispatch-based, like GetApplicationInstance's.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object FindApplication(int nAppType, bool bStartIfNecessary, [MarshalAs(UnmanagedType.BStr)] string sParentAppLocation);
        
        /// <summary>
        /// A single int argument under DispId 7, with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetLanguage(int nLangID);
        
    }

    /// <summary>IAppIntegrationObject </summary>
    [Guid("2ECF6980-0CD4-11D1-B5D2-00A0248C52EC")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAppIntegrationObject {
        
        /// <summary>
        /// As an IDispatch-only interface, each call is made late-bound through IDispatch::Invoke
        /// with the DispId shown. The DispId numbers, starting here at 4, tie a member to the COM
        /// object, not its position in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextChunk(int nChunkNum);
        
        /// <summary>
        /// Start, length and color are plain ints passed straight to the COM object; nothing here
        /// checks their ranges.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void HighlightText(int nStart, int nLength, int nColor);
        
        /// <summary>
        /// Takes the same start and length pair as HighlightText but no color.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void UnhighlightText(int nStart, int nLength);
        
        /// <summary>
        /// Returns a Boolean from the COM object under DispId 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool CheckTextDatabase();
        
        /// <summary>
        /// Takes a start and length like the highlight calls, plus an int mode that is passed
        /// through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void ScrollWindow(int nStart, int nLength, int nScrollMode);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure surfaces only as an exception from
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void ActivateApplication();
        
        /// <summary>
        /// A no-argument call under DispId 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void ReloadTextDatabase();
        
        /// <summary>
        /// A no-argument call under DispId 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void DisconnectApplication();
    }

    /// <summary>APPINTEGRATIONOBJEClass </summary>
    [Guid("2ECF6981-0CD4-11D1-B5D2-00A0248C52EC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class APPINTEGRATIONOBJEClass : IAppIntegrationObject, APPINTEGRATIONOBJE {
        
        /// <summary>
        /// The same members with the same DispIds as IAppIntegrationObject. Being extern, each call
        /// is forwarded by the runtime to the COM object created from this class's GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextChunk(int nChunkNum);
        
        /// <summary>
        /// Arguments pass unchanged in the same order as in the interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void HighlightText(int nStart, int nLength, int nColor);
        
        /// <summary>
        /// Matches IAppIntegrationObject.UnhighlightText under DispId 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void UnhighlightText(int nStart, int nLength);
        
        /// <summary>
        /// Returns the COM object's Boolean result under DispId 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool CheckTextDatabase();
        
        /// <summary>
        /// The three ints go to the COM object as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ScrollWindow(int nStart, int nLength, int nScrollMode);
        
        /// <summary>
        /// Matches the interface member under DispId 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ActivateApplication();
        
        /// <summary>
        /// Matches the interface member under DispId 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void ReloadTextDatabase();
        
        /// <summary>
        /// Matches the interface member under DispId 11, the last DispId used by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void DisconnectApplication();
    }
}
