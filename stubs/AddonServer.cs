// Stand-in for the eDocPort32 COM server's add-ons: the installed add-ons are the descriptor files
// addons/*.xml of the state folder; a printer's own property values are kept in its settings.
namespace eDocPort32Host
{
    using eDocPort32;
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class AddonsServer : AddonsManager
    {
        public static XElement[] Installed()
        {
            string folder = Path.Combine(State.Folder, "addons");
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.xml").OrderBy(file => file, StringComparer.Ordinal).Select(XElement.Load).ToArray()
                : new XElement[0];
        }

        public short GetAddonCount() => (short)Installed().Length;

        public AddonItem GetAddon(short index)
        {
            XElement addon = Installed().ElementAtOrDefault(index);
            return addon == null ? null : new AddonItemServer(addon);
        }

        public short IsPDFOptimizerAvailable() => (short)(PortServer.GhostscriptRuns() ? 1 : 0);
    }

    public class AddonItemServer : AddonItem
    {
        readonly XElement addon;
        short extensionIndex = -1;

        public AddonItemServer(XElement addon)
        {
            this.addon = addon;
        }

        string Name => (string)addon.Attribute("name") ?? "";

        XElement Property(short index) => addon.Elements("property").ElementAtOrDefault(index);

        public string GetName() => Name;
        public string GetInputExtension() => (string)addon.Attribute("input") ?? "";
        public string GetOutputExtension() => extensionIndex >= 0 ? GetExtensionName(extensionIndex) : (string)addon.Attribute("output") ?? "";
        public short GetExtensionCount() => (short)addon.Elements("extension").Count();
        public string GetExtensionName(short index) => (string)addon.Elements("extension").ElementAtOrDefault(index)?.Attribute("name") ?? "";

        public void SetExtensionIndex(short index)
        {
            if (index >= 0 && index < GetExtensionCount())
                extensionIndex = index;
        }

        public short GetPropertyCount() => (short)addon.Elements("property").Count();
        public string GetPropertyName(short index) => (string)Property(index)?.Attribute("name") ?? "";

        public string GetPropertyValue(short index, string printerName) =>
            (string)(State.Named(State.Named(State.Settings(printerName), "addon", Name), "property", GetPropertyName(index)) ?? Property(index))?.Attribute("value") ?? "";

        public void SetPropertyValue(short index, string value, string printerName)
        {
            XElement settings = State.Settings(printerName);
            if (settings == null || Property(index) == null)
                return;
            XElement own = State.Named(settings, "addon", Name) ?? new XElement("addon", new XAttribute("name", Name));
            XElement property = State.Named(own, "property", GetPropertyName(index)) ?? new XElement("property", new XAttribute("name", GetPropertyName(index)));
            property.SetAttributeValue("value", value);
            if (property.Parent == null)
                own.Add(property);
            if (own.Parent == null)
                settings.Add(own);
            settings.Save(State.PrinterFile(printerName));
        }
    }
}
