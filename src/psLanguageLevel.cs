/*
 * Four levels numbered 0 to 3; typePsLanguageLevel15 holds 1 and typePsLanguageLevel3 holds 3.
 */
namespace eDocPort32
{
    public enum psLanguageLevel
    {
        typePsLanguageLevel1,
        typePsLanguageLevel15,
        typePsLanguageLevel2,
        typePsLanguageLevel3
    }
}
