/*
 * Three downsampling methods numbered 0 to 2, with averaging first as the default.
 */
namespace eDocPort32
{
    public enum pdfColorDownsample
    {
        typePdfColorDownsampleAverage,
        typePdfColorDownsampleBicubic,
        typePdfColorDownsampleSubsample
    }
}
