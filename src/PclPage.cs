/*
 * Lets new PclPage() create a PclPageClass exposing the IPclPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("49EEFDFE-96CB-4CDF-B77E-C152EBB16B8B"), CoClass(typeof(PclPageClass))]
    public interface PclPage : IPclPage
    {
    }
}
