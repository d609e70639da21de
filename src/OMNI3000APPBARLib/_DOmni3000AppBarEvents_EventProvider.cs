/*
 * Bridges COM connection-point events to .NET delegates. Each add_ method subscribes one handler:
 * it creates a sink helper, registers it with the source's connection point through Advise, and
 * keeps it in a list together with the returned cookie. The remove_ methods search that list for
 * the first helper holding an equal delegate in the matching slot, call Unadvise with its cookie,
 * and drop it. The connection point is looked up lazily on the first subscription and released
 * when the last helper is removed, so the next subscription looks it up again. Every add and
 * remove locks on the provider instance itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace OMNI3000APPBARLib
{
	internal sealed partial class _DOmni3000AppBarEvents_EventProvider : _DOmni3000AppBarEvents_Event, IDisposable
	{
		/// <summary>
		/// Taken from the object passed to the constructor and kept for the provider's whole life,
		/// so Init can find the connection point again after it has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per subscribed handler, for every event kind together. It is null
		/// before the first add and again after the last remove, and its Count before a removal
		/// decides whether the connection point is released.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means either not yet looked up or released after the last unsubscription. The add
		/// methods test this field, not the list, to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only under the lock, from an add method, when no connection point is held. It asks
		/// the container for the connection point of the event interface identified by the GUID,
		/// then starts a new empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid("{E184F7EA-F91D-11D0-B5D2-00A0248C52EC}");
			// FindConnectionPoint reports failure as an HRESULT, which interop turns into an
			// exception. In that case the assignments below are skipped and m_ConnectionPoint
			// stays null, so the next add tries the lookup again.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call makes its own helper and its own Advise connection, even for a delegate that
		/// is already subscribed. Adding the same handler twice therefore runs it twice per event,
		/// and it needs two removes to stop.
		/// </summary>
		public void add_ShutdownAppEvent(_DOmni3000AppBarEvents_ShutdownAppEventEventHandler eventHandler)
		{
			// The same monitor guards every add and remove, so the list and the connection point
			// always change together.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					// Does the first-time setup, and runs again after the last remove has released
					// the connection point.
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise hands the helper to the COM source as its sink and returns the cookie
				// that Unadvise needs later. If Advise throws, nothing has been added to the list,
				// and the finally block still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				// Only this event's slot is filled. The helper's other delegate fields stay null,
				// so its other callbacks do nothing.
				sinkHelper.m_ShutdownAppEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper in list order whose shutdown delegate
		/// equals the argument. A handler that was never added, or a null argument, matches
		/// nothing, and the call returns without changes.
		/// </summary>
		public void remove_ShutdownAppEvent(_DOmni3000AppBarEvents_ShutdownAppEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				// The list is null when nothing has been subscribed yet, or after the last helper
				// was removed.
				if (m_aEventSinkHelpers != null)
				{
					// Count is captured before any removal. The loop stops at the first match, so
					// the shrinking list is never indexed past its end.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							// For a single-method delegate, Equals compares the target and the
							// method. A new delegate built from the same instance and method
							// therefore matches the one that was added.
							if (sinkHelper.m_ShutdownAppEventDelegate != null && sinkHelper.m_ShutdownAppEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								// Ends this helper's COM connection using the cookie stored at
								// Advise time, so the source stops calling it.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the size before RemoveAt, so count <= 1 means the list
								// is now empty. Example: with count 1, the only helper is removed,
								// the connection point is released and both fields become null.
								// With count 3, two helpers remain and the connection point is
								// kept.
								if (count <= 1)
								{
									// Releases the runtime's reference to the connection point.
									// The null assignments that follow make the next add call Init
									// again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							// Reaching the captured count without a match ends the search and
							// changes nothing.
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same subscription steps as the shutdown add, but fills only the read slot of
		/// a new helper.
		/// </summary>
		public void add_ReadEvent(_DOmni3000AppBarEvents_ReadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ReadEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Compares only the read slot, so a helper created for another event never matches here,
		/// even when it holds a delegate to the same method.
		/// </summary>
		public void remove_ReadEvent(_DOmni3000AppBarEvents_ReadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ReadEventDelegate != null && sinkHelper.m_ReadEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Pause subscriptions share the single helper list and connection point with every other
		/// event kind.
		/// </summary>
		public void add_PauseEvent(_DOmni3000AppBarEvents_PauseEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_PauseEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_PauseEvent(_DOmni3000AppBarEvents_PauseEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Helpers made for other events have a null pause slot, so the null
							// check skips them before Equals is called.
							if (sinkHelper.m_PauseEventDelegate != null && sinkHelper.m_PauseEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each back subscription gets its own cookie. Two back handlers mean two separate Advise
		/// connections on the same connection point.
		/// </summary>
		public void add_BackEvent(_DOmni3000AppBarEvents_BackEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_BackEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_BackEvent(_DOmni3000AppBarEvents_BackEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Example: with list [read, back A, back B], removing back B fails the
							// match at index 1, matches at index 2, and leaves [read, back A].
							if (sinkHelper.m_BackEventDelegate != null && sinkHelper.m_BackEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_ForwardEvent(_DOmni3000AppBarEvents_ForwardEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				// The cookie is stored on the helper before the helper enters the list, so any
				// helper a remove can find already carries its cookie.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ForwardEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ForwardEvent(_DOmni3000AppBarEvents_ForwardEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ForwardEventDelegate != null && sinkHelper.m_ForwardEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The release test counts helpers of every kind. Removing the last
								// forward handler while read handlers remain keeps the connection
								// point open.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Dictionary handlers are added in call order. Removal searches from the front, so among
		/// equal delegates the earliest subscription is the one removed.
		/// </summary>
		public void add_DictionaryEvent(_DOmni3000AppBarEvents_DictionaryEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_DictionaryEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DictionaryEvent(_DOmni3000AppBarEvents_DictionaryEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							// A handler that was already removed, or one added under a different
							// event, fails this test. The loop then ends at count with no
							// Unadvise.
							if (sinkHelper.m_DictionaryEventDelegate != null && sinkHelper.m_DictionaryEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Fills the syllable slot. A syllable callback from the source reaches only the helpers
		/// whose syllable slot is set.
		/// </summary>
		public void add_SyllableEvent(_DOmni3000AppBarEvents_SyllableEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_SyllableEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_SyllableEvent(_DOmni3000AppBarEvents_SyllableEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first equal syllable delegate is removed per call, because
							// the loop breaks right after the match.
							if (sinkHelper.m_SyllableEventDelegate != null && sinkHelper.m_SyllableEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The end-of-reading subscription uses the same lazy Init check, so it may be the call
		/// that first contacts the source.
		/// </summary>
		public void add_EndReadingEvent(_DOmni3000AppBarEvents_EndReadingEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_EndReadingEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_EndReadingEvent(_DOmni3000AppBarEvents_EndReadingEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_EndReadingEventDelegate != null && sinkHelper.m_EndReadingEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								// The helper is taken out of the list before Unadvise, and the
								// release check below still uses the count taken before removal.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The handler receives the int argument that the source sends with this event, passed on
		/// through the helper's ReadModeChanged callback.
		/// </summary>
		public void add_ReadModeChanged(_DOmni3000AppBarEvents_ReadModeChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ReadModeChangedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ReadModeChanged(_DOmni3000AppBarEvents_ReadModeChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Matches on the read-mode slot alone. A handler taking an int is
							// compared the same way as the parameterless ones.
							if (sinkHelper.m_ReadModeChangedDelegate != null && sinkHelper.m_ReadModeChangedDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an int-argument handler for the read-by event through a new helper and its
		/// own cookie.
		/// </summary>
		public void add_ReadByChanged(_DOmni3000AppBarEvents_ReadByChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ReadByChangedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ReadByChanged(_DOmni3000AppBarEvents_ReadByChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ReadByChangedDelegate != null && sinkHelper.m_ReadByChangedDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an int-argument handler for the words-per-minute change event, with the same
		/// lazy setup and per-handler Advise.
		/// </summary>
		public void add_WPMChanged(_DOmni3000AppBarEvents_WPMChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_WPMChangedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_WPMChanged(_DOmni3000AppBarEvents_WPMChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_WPMChangedDelegate != null && sinkHelper.m_WPMChangedDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: if this WPM handler was the only subscription of any
								// kind, count was 1, so the connection point is released and the
								// list set to null.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Fills only the reload slot of a fresh helper and adds it to the shared list.
		/// </summary>
		public void add_ReloadEvent(_DOmni3000AppBarEvents_ReloadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_ReloadEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ReloadEvent(_DOmni3000AppBarEvents_ReloadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ReloadEventDelegate != null && sinkHelper.m_ReloadEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This is the last of the add methods. Like the others, it holds the lock across Init,
		/// Advise and the list insert.
		/// </summary>
		public void add_MagnifyEvent(_DOmni3000AppBarEvents_MagnifyEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper sinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_MagnifyEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Like every remove method, this returns with no change when the list is null or holds no
		/// equal magnify delegate.
		/// </summary>
		public void remove_MagnifyEvent(_DOmni3000AppBarEvents_MagnifyEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper sinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_MagnifyEventDelegate != null && sinkHelper.m_MagnifyEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container, so no COM call happens until the first add. The cast throws
		/// InvalidCastException if the object does not implement IConnectionPointContainer.
		/// </summary>
		public _DOmni3000AppBarEvents_EventProvider(object RCW)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		/// <summary>
		/// Calls Finalize directly, then tells the runtime not to run the finalizer again for this
		/// object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
