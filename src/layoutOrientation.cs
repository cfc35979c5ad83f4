/*
 * Three orientation values numbered 0 to 2, with portrait first as the default.
 */
namespace eDocPort32
{
    public enum layoutOrientation
    {
        typeLayoutPortrait,
        typeLayoutLandscape,
        typeLayoutRotatedLandsacpe
    }
}
