/*
 * Lets new ChainsManager() create a ChainsManagerClass exposing the IChainsManager members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("24C0CA75-D14E-41E0-82E3-521CF6BF0CCD"), CoClass(typeof(ChainsManagerClass))]
    public interface ChainsManager : IChainsManager
    {
    }
}
