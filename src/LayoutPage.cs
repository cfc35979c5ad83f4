/*
 * Lets new LayoutPage() create a LayoutPageClass exposing the ILayoutPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("D1E5E74C-7913-4161-966A-39F14528226E"), CoClass(typeof(LayoutPageClass))]
    public interface LayoutPage : ILayoutPage
    {
    }
}
