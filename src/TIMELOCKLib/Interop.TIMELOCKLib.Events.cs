/*
 * Declares the time lock's coclass interface and the TerminateApp event, which reaches .NET
 * handlers through an event provider. Handlers go on and off through _DTimeLockEvents_Event, whose
 * explicit implementation forwards them to the provider's add and remove methods. The provider's
 * Finalize ends every subscription at once.
 */
namespace TIMELOCKLib {
    
    
    /// <summary>
    /// CoClass lets code write new TimeLock() to create a TimeLockClass. The interface also
    /// inherits the event interface, so TerminateApp handlers can be added to it directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0ADD7A01-9491-11D0-9C96-444553540000")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(TimeLockClass))]
    public interface TimeLock : _DTimeLock, _DTimeLockEvents_Event {
    }

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DTimeLockEvents), typeof(_DTimeLockEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _DTimeLockEvents_Event {
        
        event _DTimeLockEvents_TerminateAppEventHandler TerminateApp;
    }

    internal sealed partial class _DTimeLockEvents_EventProvider {

        /// <summary>
        /// As an explicit implementation, this event is reachable only through a
        /// _DTimeLockEvents_Event reference.
        /// </summary>
        event _DTimeLockEvents_TerminateAppEventHandler _DTimeLockEvents_Event.TerminateApp {
            add { this.add_TerminateApp(value); }
            remove { this.remove_TerminateApp(value); }
        }

        /// <summary>
        /// Called by Dispose: unadvises every sink and releases the connection point; errors are
        /// swallowed.
        /// </summary>
        public void Finalize() {
            // Locking the provider itself keeps two calls from unadvising the same cookies at
            // once.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    // An Unadvise that throws ends the loop, so the remaining sinks stay advised
                    // and the release below is skipped.
                    foreach (_DTimeLockEvents_SinkHelper tempSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
