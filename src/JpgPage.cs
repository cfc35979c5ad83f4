/*
 * Lets new JpgPage() create a JpgPageClass exposing the IJpgPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("2C75AACB-EBFF-4A33-9501-951EF803B025"), CoClass(typeof(JpgPageClass))]
    public interface JpgPage : IJpgPage
    {
    }
}
