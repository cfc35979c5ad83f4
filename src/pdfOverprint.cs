/*
 * Two overprint modes: typePdfOverprintNonZero is 0 and typePdfOverprintFull is 1.
 */
namespace eDocPort32
{
    public enum pdfOverprint
    {
        typePdfOverprintNonZero,
        typePdfOverprintFull
    }
}
