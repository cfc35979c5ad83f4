/*
 * Two members, numbered 0 and 1; typeICMTTFontDevice is the default zero value.
 */
namespace eDocPort32
{
    public enum icmTTFont
    {
        typeICMTTFontDevice,
        typeICMTTFontSoft
    }
}
