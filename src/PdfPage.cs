/*
 * Lets new PdfPage() create a PdfPageClass exposing the IPdfPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("10AF9331-7FAB-48FE-92EB-F62155ADD587"), CoClass(typeof(PdfPageClass))]
    public interface PdfPage : IPdfPage
    {
    }
}
