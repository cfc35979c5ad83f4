/*
 * Implements the IPortEvents_Event events by passing each add and remove on to this class's add_
 * and remove_ methods. On finalization it disconnects every registered sink helper from the COM
 * connection point and releases that connection point.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class IPortEvents_EventProvider
    {
        event IPortEvents_OnStartDocPortEventHandler IPortEvents_Event.OnStartDocPort {
            add { add_OnStartDocPort(value); }
            remove { remove_OnStartDocPort(value); }
        }

        event IPortEvents_OnEndDocPortEventHandler IPortEvents_Event.OnEndDocPort {
            add { add_OnEndDocPort(value); }
            remove { remove_OnEndDocPort(value); }
        }

        ~IPortEvents_EventProvider() {
            // Exceptions are swallowed because an exception thrown from a finalizer would end the
            // process.
            try {
                lock (this) {
                    if (m_ConnectionPoint != null) {
                        for (int i = 0; i < m_aEventSinkHelpers.Count; i++) {
                            m_ConnectionPoint.Unadvise(((IPortEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                        }
                        // Once m_ConnectionPoint is set to null, a later pass finds it null and
                        // skips the unadvise loop.
                        m_aEventSinkHelpers = null;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                    }
                }
            } catch (Exception) {
            }
        }
    }
}
