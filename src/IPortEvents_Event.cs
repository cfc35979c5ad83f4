namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(IPortEvents), typeof(IPortEvents_EventProvider))]
    public interface IPortEvents_Event
    {
        event IPortEvents_OnStartDocPortEventHandler OnStartDocPort;
        event IPortEvents_OnEndDocPortEventHandler OnEndDocPort;
    }
}
