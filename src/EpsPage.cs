/*
 * Lets new EpsPage() create an EpsPageClass exposing the IEpsPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("47D0BBB1-1928-4DCF-9113-117DA6C8B127"), CoClass(typeof(EpsPageClass))]
    public interface EpsPage : IEpsPage
    {
    }
}
