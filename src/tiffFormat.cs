/*
 * Two TIFF formats: mono is numbered 0 and is the default, and color is numbered 1.
 */
namespace eDocPort32
{
    public enum tiffFormat
    {
        typeTiffMono,
        typeTiffColor
    }
}
