/*
 * Lets new ActionPage() create an ActionPageClass exposing the IActionPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("7B927134-5F29-41A8-9FAD-8CE3217E57CA"), CoClass(typeof(ActionPageClass))]
    public interface ActionPage : IActionPage
    {
    }
}
