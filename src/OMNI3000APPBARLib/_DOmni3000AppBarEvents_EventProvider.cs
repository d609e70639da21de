using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace OMNI3000APPBARLib
{
	internal sealed partial class _DOmni3000AppBarEvents_EventProvider : _DOmni3000AppBarEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid("{E184F7EA-F91D-11D0-B5D2-00A0248C52EC}");
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_ShutdownAppEvent(_DOmni3000AppBarEvents_ShutdownAppEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_ShutdownAppEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ShutdownAppEvent(_DOmni3000AppBarEvents_ShutdownAppEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_ShutdownAppEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_ShutdownAppEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_ReadEvent(_DOmni3000AppBarEvents_ReadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_ReadEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ReadEvent(_DOmni3000AppBarEvents_ReadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_ReadEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_ReadEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_PauseEvent(_DOmni3000AppBarEvents_PauseEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_PauseEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_PauseEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_PauseEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_BackEvent(_DOmni3000AppBarEvents_BackEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_BackEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_BackEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_BackEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_ForwardEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_ForwardEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_ForwardEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_DictionaryEvent(_DOmni3000AppBarEvents_DictionaryEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_DictionaryEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_DictionaryEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_DictionaryEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_SyllableEvent(_DOmni3000AppBarEvents_SyllableEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_SyllableEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_SyllableEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_SyllableEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_EndReadingEvent(_DOmni3000AppBarEvents_EndReadingEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_EndReadingEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_EndReadingEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_EndReadingEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_ReadModeChanged(_DOmni3000AppBarEvents_ReadModeChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_ReadModeChangedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_ReadModeChangedDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_ReadModeChangedDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_ReadByChanged(_DOmni3000AppBarEvents_ReadByChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_ReadByChangedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_ReadByChangedDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_ReadByChangedDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_WPMChanged(_DOmni3000AppBarEvents_WPMChangedEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_WPMChangedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_WPMChangedDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_WPMChangedDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_ReloadEvent(_DOmni3000AppBarEvents_ReloadEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_ReloadEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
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
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_ReloadEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_ReloadEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public void add_MagnifyEvent(_DOmni3000AppBarEvents_MagnifyEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = new _DOmni3000AppBarEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_DOmni3000AppBarEvents_SinkHelper, out pdwCookie);
				_DOmni3000AppBarEvents_SinkHelper.m_dwCookie = pdwCookie;
				_DOmni3000AppBarEvents_SinkHelper.m_MagnifyEventDelegate = eventHandler;
				m_aEventSinkHelpers.Add(_DOmni3000AppBarEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_MagnifyEvent(_DOmni3000AppBarEvents_MagnifyEventEventHandler eventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							_DOmni3000AppBarEvents_SinkHelper _DOmni3000AppBarEvents_SinkHelper = (_DOmni3000AppBarEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_DOmni3000AppBarEvents_SinkHelper.m_MagnifyEventDelegate != null && _DOmni3000AppBarEvents_SinkHelper.m_MagnifyEventDelegate.Equals(eventHandler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_DOmni3000AppBarEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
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

		public _DOmni3000AppBarEvents_EventProvider(object RCW)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
