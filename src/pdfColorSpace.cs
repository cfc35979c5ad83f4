/*
 * Three color spaces numbered 0 to 2, with RGB as the default 0.
 */
namespace eDocPort32
{
    public enum pdfColorSpace
    {
        typePdfColorSpaceRgb,
        typePdfColorSpaceCmyk,
        typePdfColorSpaceGrayScale
    }
}
