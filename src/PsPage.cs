/*
 * Lets new PsPage() create a PsPageClass exposing the IPsPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("9EEBC89B-DE59-4AD4-91B9-7D5E10F3021D"), CoClass(typeof(PsPageClass))]
    public interface PsPage : IPsPage
    {
    }
}
