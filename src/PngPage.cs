/*
 * Lets new PngPage() create a PngPageClass exposing the IPngPage members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F2EF361A-23AC-4923-BA22-C367B3384924"), CoClass(typeof(PngPageClass))]
    public interface PngPage : IPngPage
    {
    }
}
