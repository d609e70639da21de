#pragma warning disable 1591

namespace ACCESSIBLEIMAGELib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class _IAccessibleImageCtrlEvents_EventProvider : _IAccessibleImageCtrlEvents_Event, IDisposable
    {

        /// <summary>
        /// Set once by the constructor and never changed. Init asks it for the connection point at
        /// the first subscription and again whenever the shared connection has been torn down and a
        /// new subscription arrives.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per active subscription, for all twenty events, in the order they
        /// were added. Init creates it together with the connection point, and the teardown in
        /// remove sets it back to null, so a null list means no connection exists.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove. Every add accessor tests this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It is called only from add accessors, under the monitor, when m_ConnectionPoint is null.
        /// That means it runs at the first subscription and again after each full teardown, when
        /// all earlier helpers have already been unadvised and dropped.
        /// </summary>
        private void Init()
        {
            // Receives the out parameter of FindConnectionPoint. The field is assigned from it
            // only after the call returns.
            IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. This array identifies the event
            // interface whose connection point is requested, and Advise expects each sink passed
            // to it to support that same interface.
            Guid tmp_guid = new Guid(new byte[] {
                    0xc9,
                    0x68,
                    0xab,
                    0x57,
                    0x42,
                    0x70,
                    0x43,
                    0x43,
                    0xa0,
                    0x3d,
                    0x61,
                    0xa1,
                    0x0c,
                    0x06,
                    0x24,
                    0xc6});
            // Through the interop declaration, a failing HRESULT surfaces as an exception, for
            // example when the container has no connection point for this interface. The exception
            // leaves the add accessor before either field is assigned, so the provider stays as it
            // was.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            // Stored before the list is created. From here on, the non-null connection point tells
            // later add calls to skip Init.
            this.m_ConnectionPoint = pCP;
            // A fresh list is always created here. Init only runs when m_ConnectionPoint is null,
            // and at that point the list is either null after a teardown or was never created.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        ///Add a binding for the 'SpeechStopped' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_SpeechStoppedEventHandler SpeechStopped
        {
            // Subscribes one delegate by creating a dedicated sink helper and advising it on the
            // shared connection point. Adding the same delegate twice creates two helpers with two
            // cookies, so two removes are needed to undo both.
            add
            {
                // The lock is taken on the provider itself. All add and remove accessors of all
                // twenty events enter this same monitor, so the lazy Init, the list and the
                // teardown are changed by one thread at a time.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null both before the first subscription and after the last helper of any
                    // event was removed. In either case Init fetches a new connection point and
                    // creates a new list.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Each subscription gets its own helper, so each has its own cookie and can be
                    // unadvised alone.
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    // If Advise throws, the helper is not added to the list and the finally block
                    // still releases the monitor. A connection point that Init has just obtained
                    // stays in place for the next attempt.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    // The cookie is the only handle Unadvise accepts, so remove later passes this
                    // stored value back.
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // Only this event's delegate field is assigned here. The remove accessors
                    // therefore test each field for null before calling Equals.
                    tmp_SinkHelper.m_SpeechStoppedDelegate = value;
                    // Appended only after the cookie and delegate are set, so the list contains
                    // only helpers that Advise accepted.
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    // Runs on success and on any exception from Init or Advise, so a failed
                    // subscription never leaves the monitor held.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes by searching the shared list for the first helper whose SpeechStopped
            // delegate equals the one given. A delegate that was never added, or a call after
            // teardown, changes nothing. Example: with helpers [MouseDown d1, SpeechStopped d2],
            // removing d2 skips index 0 because its SpeechStopped field is null. It matches index
            // 1, removes and unadvises that helper, and keeps the connection because the count was
            // 2.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null before any subscription and after teardown. In that case the accessor
                    // does nothing and never touches the null connection point.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Captured once before the loop. It is the count before removal, which the
                        // check after Unadvise relies on.
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        // An empty list skips the loop and leaves the connection point in place.
                        // This can happen when Init ran but Advise then failed.
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                // Entries of the untyped ArrayList are cast back to the helper
                                // type. Only helpers are ever added to it.
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                // Helpers for other events have a null field here and are skipped.
                                // Delegate Equals compares target and method, so a newly created
                                // delegate for the same method on the same object still matches.
                                if (((tmp_SinkHelper.m_SpeechStoppedDelegate != null)
                                               && tmp_SinkHelper.m_SpeechStoppedDelegate.Equals(value)))
                                {
                                    // The helper is removed before Unadvise runs. If Unadvise
                                    // throws, the helper is already out of the list and its cookie
                                    // is no longer held by this provider.
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    // Ends the COM subscription for this helper's cookie only.
                                    // Other helpers keep their own connections.
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    // tmp_count is the size before RemoveAt, so 1 < tmp_count
                                    // means at least one helper of some event remains and the
                                    // shared connection must stay. With 3 helpers, removing one
                                    // leaves 2 and the loop breaks here. With 1 helper, control
                                    // falls through to the teardown.
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    // Drops this provider's runtime reference to the connection
                                    // point once no helper uses it. The container reference is
                                    // kept so that Init can find the connection point again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Clearing both fields returns the provider to its starting
                                    // state. The next add sees a null connection point and runs
                                    // Init, and remove calls see a null list and do nothing.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    // Both branches leave the loop right after the first match.
                                    // Only one helper is removed per call, even when the same
                                    // delegate was added several times, and the stale tmp_count is
                                    // never used to index the shortened list.
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Released on every path, including an exception from Unadvise or
                    // ReleaseComObject.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'MouseDown' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_MouseDownEventHandler MouseDown
        {
            // Follows the same sequence as every add accessor here: lazy Init, new helper, Advise,
            // then record the cookie and delegate. A MouseDown handler added while, say, two
            // SpeechStopped handlers are live becomes the third entry in the shared list.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Runs whenever no connection exists yet. The first subscription to any of
                        // the events, not only this one, pays for the FindConnectionPoint call.
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Only the MouseDown field is compared, so a delegate that is also subscribed to
            // MouseUp stays subscribed there. Example: with list [MouseDown d, MouseUp d],
            // removing d here matches index 0 and unadvises that cookie. It then sees a count of 2
            // and keeps both the MouseUp helper and the connection.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_MouseDownDelegate != null)
                                               && tmp_SinkHelper.m_MouseDownDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    // Reached only when the matched helper was the sole entry in
                                    // the list, whichever event it served.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'MouseDownImage' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_MouseDownImageEventHandler MouseDownImage
        {
            // The delegate is assigned after Advise returns, and the helper is listed only after
            // that. Since remove takes the same monitor, it only ever sees helpers that are fully
            // set up.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    // Stored on the helper rather than in a separate table. Each list entry
                    // therefore carries everything remove needs: the delegate to compare and the
                    // cookie to unadvise.
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_MouseDownImageDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Teardown example: a single MouseDownImage helper in the list gives tmp_count 1.
            // After RemoveAt and Unadvise, the check 1 < 1 fails, so the connection point is
            // released and both fields are set to null.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            // The loop starts at index 0, so when duplicates exist, the
                            // earliest-added matching helper is the one removed.
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_MouseDownImageDelegate != null)
                                               && tmp_SinkHelper.m_MouseDownImageDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'AnnotationEvent' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_AnnotationEventEventHandler AnnotationEvent
        {
            // Subscriptions are never merged. Each call here costs one Advise round trip and one
            // list entry, even for a delegate that is already present.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    // Advise is called with the lock held. No other accessor can tear down or
                    // replace the connection point between the null check above and this call.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_AnnotationEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removing a delegate that was added to a different event, or never added, scans every
            // entry without a match. The list and the connection are left unchanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_AnnotationEventDelegate != null)
                                               && tmp_SinkHelper.m_AnnotationEventDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    // After this call the connection point must not be used again.
                                    // Clearing the field on the next line is what keeps the other
                                    // accessors from reaching it.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'MouseUp' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_MouseUpEventHandler MouseUp
        {
            // Mirrors the other add accessors; only the helper field written below differs. That
            // field must be the same one the MouseUp remove accessor compares.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // If this field and the one tested in the MouseUp remove ever differ, removes
                    // for this event would never find a match.
                    tmp_SinkHelper.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example with duplicates: list [MouseUp d, MouseUp d]. The first remove takes index 0
            // and keeps the connection because the count was 2. The second remove finds the
            // remaining entry at index 0 with a count of 1 and tears down.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_MouseUpDelegate != null)
                                               && tmp_SinkHelper.m_MouseUpDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'MouseUpImage' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_MouseUpImageEventHandler MouseUpImage
        {
            // Concurrent adds on two threads serialize on the monitor. Only the first runs Init,
            // and the second reuses the connection point it created.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_MouseUpImageDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // The scan, removal, Unadvise and possible teardown all happen under one hold of the
            // monitor. An add on another thread therefore cannot see a half-cleared state.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_MouseUpImageDelegate != null)
                                               && tmp_SinkHelper.m_MouseUpImageDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    // The threshold is 1, not 0, because the check compares the
                                    // count taken before removal.
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'DraggingStarted' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_DraggingStartedEventHandler DraggingStarted
        {
            // Uses the shared list, so DraggingStarted helpers are mixed in with helpers of other
            // events in the order they were added.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    // The helper object is the sink handed to the event source. The provider keeps
                    // it reachable through the list for as long as the subscription lasts.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_DraggingStartedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Searches by delegate, not by cookie. Callers never see cookies, so delegate Equals
            // is the only way to pick the helper.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_DraggingStartedDelegate != null)
                                               && tmp_SinkHelper.m_DraggingStartedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    // Reached, for example, when DraggingStarted held the last
                                    // subscription across all twenty events.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'DraggingStopped' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_DraggingStoppedEventHandler DraggingStopped
        {
            // A null handler is not rejected. It is advised and listed like any other, but its
            // remove can never match because of the null test in the loop below.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // Assigning null here still leaves an advised helper in the list.
                    tmp_SinkHelper.m_DraggingStoppedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Passing null never matches: a null field fails the first test, and a non-null field
            // is not Equal to null. The list is left unchanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_DraggingStoppedDelegate != null)
                                               && tmp_SinkHelper.m_DraggingStoppedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'WriteToMagniReaderPageAsyncDone' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_WriteToMagniReaderPageAsyncDoneEventHandler WriteToMagniReaderPageAsyncDone
        {
            // Subscription follows the same path as the other events. Only the helper field below
            // ties it to this event.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_WriteToMagniReaderPageAsyncDoneDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // When this removal empties the list, the teardown releases the connection point
            // regardless of which events were subscribed and removed earlier. Only the current
            // count matters.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_WriteToMagniReaderPageAsyncDoneDelegate != null)
                                               && tmp_SinkHelper.m_WriteToMagniReaderPageAsyncDoneDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    // Runs only when this helper was the last one left.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'MouseMove' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_MouseMoveEventHandler MouseMove
        {
            // A thread that already holds the monitor can call this accessor again, because
            // Monitor is reentrant for its owning thread.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: list [A, MouseMove d, B] gives tmp_count 3. The match at index 1 is removed
            // and B shifts to index 1, but the loop breaks at once, so the shift never causes an
            // entry to be skipped or read twice.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_MouseMoveDelegate != null)
                                               && tmp_SinkHelper.m_MouseMoveDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'MouseMoveImage' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_MouseMoveImageEventHandler MouseMoveImage
        {
            // Init is guarded by the connection-point field alone, so the list must be non-null
            // whenever that field is set. Init and the teardown keep this true by setting and
            // clearing both fields together.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_MouseMoveImageDelegate = value;
                    // Runs only after Advise succeeded, so a failed Advise adds nothing to the
                    // list.
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches on the MouseMoveImage field only. Its teardown is the same as the other
            // events', so removing the last handler here also ends the connection for all events.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_MouseMoveImageDelegate != null)
                                               && tmp_SinkHelper.m_MouseMoveImageDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'AnnotationClicked' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_AnnotationClickedEventHandler AnnotationClicked
        {
            // Each add holds the monitor across the COM Advise call. A slow Advise delays every
            // other subscription change on this provider until it returns.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_AnnotationClickedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // A delegate combined from several handlers matches only an equal combined delegate,
            // not one of its parts, because Equals on multicast delegates compares whole
            // invocation lists.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_AnnotationClickedDelegate != null)
                                               && tmp_SinkHelper.m_AnnotationClickedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'DoubleClick' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_DoubleClickEventHandler DoubleClick
        {
            // Each add leaves the provider holding one more COM subscription. The connection point
            // is released only after every add has been matched by a remove of an equal delegate.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_DoubleClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Returns without effect when nothing matches, so an extra remove after the last
            // matching helper is gone changes nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_DoubleClickDelegate != null)
                                               && tmp_SinkHelper.m_DoubleClickDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    // Only one release per connection point. This branch runs once
                                    // per Init because both fields are cleared right after.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'DoubleClickImage' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_DoubleClickImageEventHandler DoubleClickImage
        {
            // Takes the same path as the other add accessors, writing only the DoubleClickImage
            // field.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_DoubleClickImageDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // After a teardown the list is null, so this accessor goes straight to releasing the
            // monitor. A later add rebuilds the list through Init.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_DoubleClickImageDelegate != null)
                                               && tmp_SinkHelper.m_DoubleClickImageDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'RenderAsyncDone' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_RenderAsyncDoneEventHandler RenderAsyncDone
        {
            // The cookie starts at 0 and is overwritten by Advise's out parameter. The helper only
            // ever stores the value Advise returned.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    // Each helper keeps its own cookie, so remove can end exactly this
                    // subscription.
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_RenderAsyncDoneDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // The cookie passed to Unadvise comes from the matched helper, which ties this removal
            // to the Advise call that created it.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_RenderAsyncDoneDelegate != null)
                                               && tmp_SinkHelper.m_RenderAsyncDoneDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'OriginChanged' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_OriginChangedEventHandler OriginChanged
        {
            // Adds one OriginChanged subscription on the shared connection, creating that
            // connection first if none exists.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_OriginChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // ReleaseComObject runs only on the path that empties the list. The runtime reference
            // obtained by FindConnectionPoint is therefore dropped once per call to Init.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_OriginChangedDelegate != null)
                                               && tmp_SinkHelper.m_OriginChangedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'OLEDragOver' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_OLEDragOverEventHandler OLEDragOver
        {
            // Multiple handlers for this event each get their own helper and cookie. They are
            // independent COM connections that share one connection point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_OLEDragOverDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Order matters for teardown: Unadvise uses m_ConnectionPoint, so it must run before
            // the release and the null assignment.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_OLEDragOverDelegate != null)
                                               && tmp_SinkHelper.m_OLEDragOverDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'OLEDragDrop' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_OLEDragDropEventHandler OLEDragDrop
        {
            // Subscribes through the shared connection point, adding one helper whose OLEDragDrop
            // field holds the delegate.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_OLEDragDropDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // If Unadvise throws on the last helper, the release and nulling are skipped.
            // m_ConnectionPoint then stays set while the list is empty, and a following add reuses
            // that connection point without calling Init.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_OLEDragDropDelegate != null)
                                               && tmp_SinkHelper.m_OLEDragDropDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'AnnotationDoubleClicked' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_AnnotationDoubleClickedEventHandler AnnotationDoubleClicked
        {
            // Registers one more helper for AnnotationDoubleClicked on the shared connection.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_AnnotationDoubleClickedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Finds the first helper whose AnnotationDoubleClicked delegate equals the one given,
            // unadvises it, and tears down the connection only if it was the last helper.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_AnnotationDoubleClickedDelegate != null)
                                               && tmp_SinkHelper.m_AnnotationDoubleClickedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        ///Add a binding for the 'CursorPosChanged' event.
        ///</summary>
        public event _IAccessibleImageCtrlEvents_CursorPosChangedEventHandler CursorPosChanged
        {
            // Adds a CursorPosChanged subscription with its own cookie; Init runs first if no
            // connection is live.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = new _IAccessibleImageCtrlEvents_SinkHelper();
                    // Call IConnectionPoint::Advise to set up the sink 
                    int tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out (tmp_cookie));
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_CursorPosChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes one CursorPosChanged subscription. Other events' helpers in the list are
            // skipped by the null test and remain connected.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_i = 0;
                        if (0 < tmp_count)
                        {
                            for (
                            ; tmp_i < tmp_count; tmp_i = (tmp_i + 1))
                            {
                                _IAccessibleImageCtrlEvents_SinkHelper tmp_SinkHelper = ((_IAccessibleImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_i]));
                                if (((tmp_SinkHelper.m_CursorPosChangedDelegate != null)
                                               && tmp_SinkHelper.m_CursorPosChangedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmp_i);
                                    this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                    if ((1 < tmp_count))
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container cast to IConnectionPointContainer. An object that does not
        /// support that interface makes the cast throw here. No call to a connection point happens
        /// until the first add.
        /// </summary>
        public _IAccessibleImageCtrlEvents_EventProvider(object container)
        {
            // Kept for the lifetime of the provider so that Init can run again after each
            // teardown.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls this instance's Finalize and then GC.SuppressFinalize, so the runtime does not
        /// also queue the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Reached only after Finalize returns. If Finalize throws, the suppression does not
            // happen and the runtime may still finalize the object.
            GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
