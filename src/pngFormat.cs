/*
 * Five PNG formats numbered 0 to 4, with typePngBW first as the default.
 */
namespace eDocPort32
{
    public enum pngFormat
    {
        typePngBW,
        typePng16Colors,
        typePngGray,
        typePng256Colors,
        typePngTrueColor
    }
}
