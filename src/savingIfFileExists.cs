/*
 * Five choices numbered 0 to 4, with replace first and typeAskForAction last at 4.
 */
namespace eDocPort32
{
    public enum savingIfFileExists
    {
        typeSavingIfExistsReplace,
        typeSavingIfExistsAutoNumber,
        typeSavingIfExistsAppendAfter,
        typeSavingIfExistsInsertBefore,
        typeAskForAction
    }
}
