/*
 * Lets new PluginsPage() create a PluginsPageClass exposing the IPluginsPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6D3AEAAC-D0CF-4A1F-B21A-AEA4C846893E"), CoClass(typeof(PluginsPageClass))]
    public interface PluginsPage : IPluginsPage
    {
    }
}
