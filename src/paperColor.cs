/*
 * Two paper color values: black-and-white is 0 and color is 1.
 */
namespace eDocPort32
{
    public enum paperColor
    {
        typePaperColorBW,
        typePaperColorColor
    }
}
