/*
 * Lets new DocumentPage() create a DocumentPageClass exposing the IDocumentPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("BBEDBB37-C7C6-4D4E-9660-837CDAE549C5"), CoClass(typeof(DocumentPageClass))]
    public interface DocumentPage : IDocumentPage
    {
    }
}
