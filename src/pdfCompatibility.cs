/*
 * Three members numbered 0 to 2, so typePdf14 holds 2, not 14.
 */
namespace eDocPort32
{
    public enum pdfCompatibility
    {
        typePdf12,
        typePdf13,
        typePdf14
    }
}
