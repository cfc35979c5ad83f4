/*
 * Six PCX formats numbered 0 to 5, with typePcxBW first as the default.
 */
namespace eDocPort32
{
    public enum pcxFormat
    {
        typePcxBW,
        typePcx16Colors,
        typePcxGray,
        typePcx256Colors,
        typePcxTrueColor,
        typePcxCMYK
    }
}
