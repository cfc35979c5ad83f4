// Stand-in for the eDocPort32 COM server's settings pages: each works on its copy of one element of the
// printer's settings, read by ReadSettings and put back by WriteSettings; the plug-ins page and the chains
// manager share the plugins element.
namespace eDocPort32Host
{
    using eDocPort32;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class PageServer : ActionPage, BmpPage, DestinationPage, EpsPage, JpgPage, PclPage, PcxPage, PdfPage, PngPage, PsPage, TiffPage
    {
        protected readonly string printer;
        protected XElement copy;

        public PageServer(string printer, string name)
        {
            this.printer = printer;
            copy = new XElement(name);
        }

        public void ReadSettings() => copy = new XElement(State.Element(printer, copy.Name.LocalName) ?? new XElement(copy.Name));

        public void WriteSettings() => State.Put(printer, new XElement(copy));

        public void WriteSettingsEx(int jobID)
        {
            copy.SetAttributeValue("job", jobID);
            WriteSettings();
        }
    }

    public class LayoutServer : PageServer, LayoutPage
    {
        public LayoutServer(string printer) : base(printer, "layout")
        {
        }

        List<XElement> Papers => copy.Elements("paper").ToList();

        public short GetPaperSizeCount() => (short)Papers.Count;

        public bool GetPaperSizeParams(short index, ref string sizeName, ref double paperWidth, ref double paperHeigth, ref string sizeUnit)
        {
            XElement paper = Papers.ElementAtOrDefault(index);
            if (paper == null)
                return false;
            sizeName = (string)paper.Attribute("name");
            paperWidth = (double)paper.Attribute("width");
            paperHeigth = (double)paper.Attribute("height");
            sizeUnit = (string)paper.Attribute("unit");
            return true;
        }

        public short GetPaperSizeIndex(string sizeName) => (short)Papers.FindIndex(paper => (string)paper.Attribute("name") == sizeName);

        public bool DeletePaperSize(short index)
        {
            XElement paper = Papers.ElementAtOrDefault(index);
            paper?.Remove();
            return paper != null;
        }

        public bool AppendPaperSize(string sizeName, double paperWidth, double paperHeight, string sizeUnit)
        {
            if (GetPaperSizeIndex(sizeName) >= 0)
                return false;
            copy.Add(new XElement("paper", new XAttribute("name", sizeName), new XAttribute("width", paperWidth),
                new XAttribute("height", paperHeight), new XAttribute("unit", sizeUnit)));
            return true;
        }

        public void ApplyEsf(string printerName, string esfPath)
        {
            XElement settings = File.Exists(esfPath) ? State.Parse(File.ReadAllText(esfPath)) : null;
            settings?.SetAttributeValue("printer", printerName);
            if (settings != null)
                State.Apply(settings.ToString());
        }
    }

    public class DocumentServer : PageServer, DocumentPage
    {
        public DocumentServer(string printer) : base(printer, "document")
        {
        }

        public void SetGhostscriptPaths(string dllPath, string libPath)
        {
            copy.SetAttributeValue("gsDll", dllPath);
            copy.SetAttributeValue("gsLib", libPath);
        }
    }

    public class PluginsServer : PageServer, PluginsPage, ChainsManager
    {
        public PluginsServer(string printer) : base(printer, "plugins")
        {
        }

        IEnumerable<XElement> Chains => copy.Elements("chain");

        XElement Chain(string chainName) => State.Named(copy, "chain", chainName);

        IEnumerable<XElement> ChainPlugins(string chainName) => Chain(chainName)?.Elements("plugin") ?? Enumerable.Empty<XElement>();

        XElement ChainPlugin(string chainName, string pluginName) => State.Named(Chain(chainName), "plugin", pluginName);

        public short GetPluginsCount() => (short)AddonsServer.Installed().Length;
        public string GetPluginName(short pluginIndex) => (string)AddonsServer.Installed().ElementAtOrDefault(pluginIndex)?.Attribute("name") ?? "";
        public short GetChainsCount() => (short)Chains.Count();
        public string GetChainName(short chainIndex) => (string)Chains.ElementAtOrDefault(chainIndex)?.Attribute("name") ?? "";
        public string GetChainDescription(string chainName) => (string)Chain(chainName)?.Attribute("description") ?? "";
        public void SetChainDescription(string chainName, string chainDescription) => Chain(chainName)?.SetAttributeValue("description", chainDescription);

        public void CreateChain(string chainName, string chainDescription)
        {
            if (Chain(chainName) == null)
                copy.Add(new XElement("chain", new XAttribute("name", chainName), new XAttribute("description", chainDescription), new XAttribute("deleteDocument", 0)));
        }

        public void DeleteChain(string chainName) => Chain(chainName)?.Remove();
        public void DeleteAllChains() => Chains.Remove();

        public void RenameChain(string oldName, string newName)
        {
            if (Chain(newName) == null)
                Chain(oldName)?.SetAttributeValue("name", newName);
        }

        public short GetChainPluginsCount(string chainName) => (short)ChainPlugins(chainName).Count();
        public string GetChainPluginName(string chainName, short pluginIndex) => (string)ChainPlugins(chainName).ElementAtOrDefault(pluginIndex)?.Attribute("name") ?? "";

        public void AppendChainPlugin(string chainName, string pluginName)
        {
            if (AddonsServer.Installed().Any(addon => (string)addon.Attribute("name") == pluginName))
                Chain(chainName)?.Add(new XElement("plugin", new XAttribute("name", pluginName)));
        }

        public void RemoveChainPlugin(string chainName, string pluginName) => ChainPlugin(chainName, pluginName)?.Remove();

        public void SetChainPluginPosition(string chainName, string pluginName, short pluginPosition)
        {
            XElement plugin = ChainPlugin(chainName, pluginName);
            if (plugin == null || pluginPosition < 0 || pluginPosition >= GetChainPluginsCount(chainName))
                return;
            plugin.Remove();
            XElement next = ChainPlugins(chainName).ElementAtOrDefault(pluginPosition);
            if (next == null)
                Chain(chainName).Add(plugin);
            else
                next.AddBeforeSelf(plugin);
        }

        public short SetChainDeleteDocumentAfterProcessing(string chainName, short deleteDocument)
        {
            XElement chain = Chain(chainName);
            short former = (short)((int?)chain?.Attribute("deleteDocument") ?? 0);
            chain?.SetAttributeValue("deleteDocument", deleteDocument);
            return former;
        }

        public void SetAskForPluginsChain(short askChain) => copy.SetAttributeValue("ask", askChain);
    }
}
