/*
 * Two language values: German is numbered 0 and so is the default, and English is 1.
 */
namespace eDocPort32
{
    public enum mainSettingsLanguage
    {
        typeLanguageGerman,
        typeLanguageEnglish
    }
}
