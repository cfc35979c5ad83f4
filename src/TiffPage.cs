/*
 * Lets new TiffPage() create a TiffPageClass exposing the ITiffPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("549E8B80-7FF0-4B23-97F0-0C016F8F95F8"), CoClass(typeof(TiffPageClass))]
    public interface TiffPage : ITiffPage
    {
    }
}
