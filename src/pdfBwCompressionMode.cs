/*
 * Five black-and-white compression modes numbered 0 to 4; typePdfBwCompressionGroup3 is 0.
 */
namespace eDocPort32
{
    public enum pdfBwCompressionMode
    {
        typePdfBwCompressionGroup3,
        typePdfBwCompressionGroup32d,
        typePdfBwCompressionGroup4,
        typePdfBwCompressionZip,
        typePdfBwCompressionRle
    }
}
