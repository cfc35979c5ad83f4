// Stand-in for the eDocPort32 COM server: ole32.c's CoCreateInstance calls Server.CreateInstance with the
// class id, and State keeps the server's state (printers, job, add-ons) as files in one folder.
namespace eDocPort32Host
{
    using eDocPort32;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    public static class Server
    {
        static readonly Dictionary<Guid, Func<object>> Classes = new Dictionary<Guid, Func<object>>
        {
            { typeof(PortClass).GUID, () => new PortServer() },
            { typeof(ActionPageClass).GUID, () => new PageServer(null, "action") },
            { typeof(BmpPageClass).GUID, () => new PageServer(null, "bmp") },
            { typeof(DestinationPageClass).GUID, () => new PageServer(null, "destination") },
            { typeof(EpsPageClass).GUID, () => new PageServer(null, "eps") },
            { typeof(JpgPageClass).GUID, () => new PageServer(null, "jpg") },
            { typeof(PclPageClass).GUID, () => new PageServer(null, "pcl") },
            { typeof(PcxPageClass).GUID, () => new PageServer(null, "pcx") },
            { typeof(PdfPageClass).GUID, () => new PageServer(null, "pdf") },
            { typeof(PngPageClass).GUID, () => new PageServer(null, "png") },
            { typeof(PsPageClass).GUID, () => new PageServer(null, "ps") },
            { typeof(TiffPageClass).GUID, () => new PageServer(null, "tiff") },
            { typeof(LayoutPageClass).GUID, () => new LayoutServer(null) },
            { typeof(DocumentPageClass).GUID, () => new DocumentServer(null) },
            { typeof(PluginsPageClass).GUID, () => new PluginsServer(null) },
            { typeof(ChainsManagerClass).GUID, () => new PluginsServer(null) },
            { typeof(AddonsManagerClass).GUID, () => new AddonsServer() },
            { typeof(AddonItemClass).GUID, () => new AddonItemServer(new XElement("addon")) },
        };

        public static IntPtr CreateInstance(Guid clsid)
        {
            Func<object> create;
            return Classes.TryGetValue(clsid, out create) ? Marshal.GetIUnknownForObject(create()) : IntPtr.Zero;
        }
    }

    static class State
    {
        public static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("EDOCPORT_HOME");
                folder = string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "edocport") : folder;
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public static string JobFile => Path.Combine(Folder, "job.xml");

        public static string PrinterFile(string printer) => Path.Combine(Folder, printer + ".xml");

        public static string[] Printers() => Directory.GetFiles(Folder, "*.xml").Select(Path.GetFileNameWithoutExtension)
            .Where(name => name != "job").OrderBy(name => name, StringComparer.Ordinal).ToArray();

        public static bool Installed(string printer) => Printers().Contains(printer);

        public static XElement Settings(string printer) => Installed(printer) ? XElement.Load(PrinterFile(printer)) : null;

        public static XElement Element(string printer, string name) => Settings(printer)?.Element(name);

        public static void Put(string printer, XElement element)
        {
            XElement settings = Settings(printer);
            if (settings == null)
                return;
            settings.Elements(element.Name).Remove();
            settings.Add(element);
            settings.Save(PrinterFile(printer));
        }

        public static void Apply(string xml)
        {
            string printer = PrinterOf(xml);
            if (printer != "")
                File.WriteAllText(PrinterFile(printer), xml);
        }

        public static XElement Named(XElement parent, string element, string name) =>
            parent?.Elements(element).FirstOrDefault(child => (string)child.Attribute("name") == name);

        public static XElement Parse(string xml)
        {
            try
            {
                return XElement.Parse(xml);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string PrinterOf(string xml) => (string)Parse(xml)?.Attribute("printer") ?? "";
    }
}
