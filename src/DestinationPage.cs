/*
 * Lets new DestinationPage() create a DestinationPageClass exposing the IDestinationPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("624B29DF-FD5B-40F5-A0B9-BDC0D0B6EE47"), CoClass(typeof(DestinationPageClass))]
    public interface DestinationPage : IDestinationPage
    {
    }
}
