/*
 * Lets new Port() create a PortClass with the IPort members and the IPortEvents events.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("86F5DD71-6016-4B03-8B10-785E2DCFE471"), CoClass(typeof(PortClass))]
    public interface Port : IPort, IPortEvents_Event
    {
    }
}
