/*
 * Lets new AddonItem() create an AddonItemClass exposing the IAddonItem members.
 */
namespace eDocPort32
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6180D822-8FB0-4D69-BDD0-BE5696DF37DD"), CoClass(typeof(AddonItemClass))]
    public interface AddonItem : IAddonItem
    {
    }
}
