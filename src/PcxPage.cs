/*
 * Lets new PcxPage() create a PcxPageClass exposing the IPcxPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("49E9B5EC-CE57-4369-96A7-9094536A00B6"), CoClass(typeof(PcxPageClass))]
    public interface PcxPage : IPcxPage
    {
    }
}
