/*
 * Each value is its own bit, so 5 combines showSavingMode and showDestination.
 */
namespace eDocPort32
{
    public enum showOptions
    {
        showSavingMode = 1,
        showAction = 2,
        showDestination = 4,
        showPlugins = 8
    }
}
