/*
 * Seven modes numbered 0 to 6: Auto is 0, the JPEG levels run from Low at 1 up to High at 5, and
 * Zip is 6.
 */
namespace eDocPort32
{
    public enum pdfColorCompressionMode
    {
        typePdfColorCompressionAuto,
        typePdfColorCompressionJpegLow,
        typePdfColorCompressionJpegMediumLow,
        typePdfColorCompressionJpegMedium,
        typePdfColorCompressionJpegMediumHigh,
        typePdfColorCompressionJpegHigh,
        typePdfColorCompressionZip
    }
}
