/*
 * Four color compressions numbered 0 to 3, with uncompressed first as the default.
 */
namespace eDocPort32
{
    public enum tiffColorCompression
    {
        typeTiffColorUncompressed,
        typeTiffColorJpeg,
        typeTiffColorLzw,
        typeTifColorPack
    }
}
