/*
 * Lets new BmpPage() create a BmpPageClass exposing the IBmpPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("10D1EF0E-4829-41D5-8E29-26F0027A21D5"), CoClass(typeof(BmpPageClass))]
    public interface BmpPage : IBmpPage
    {
    }
}
