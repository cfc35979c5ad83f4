/*
 * Two saving modes: the dialog is numbered 0 and name-and-folder is numbered 1.
 */
namespace eDocPort32
{
    public enum savingMode
    {
        typeSavingWithDialog,
        typeSavingAsNameAndFolder
    }
}
