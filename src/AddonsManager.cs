/*
 * Lets new AddonsManager() create an AddonsManagerClass exposing the IAddonsManager members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("E607B0CA-8C0B-4793-A83F-4F087723B774"), CoClass(typeof(AddonsManagerClass))]
    public interface AddonsManager : IAddonsManager
    {
    }
}
