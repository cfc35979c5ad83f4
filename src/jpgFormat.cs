/*
 * Two members, numbered 0 and 1; typeJpgTrueColor is the default zero value.
 */
namespace eDocPort32
{
    public enum jpgFormat
    {
        typeJpgTrueColor,
        typeJpgGrayScale
    }
}
