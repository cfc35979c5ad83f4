/*
 * Exposes the two events of the IPortEvents COM source interface as .NET events, whose add and
 * remove are handled by IPortEvents_EventProvider.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IPortEvents), typeof(IPortEvents_EventProvider))]
    public interface IPortEvents_Event
    {
        event IPortEvents_OnStartDocPortEventHandler OnStartDocPort;
        event IPortEvents_OnEndDocPortEventHandler OnEndDocPort;
    }
}
