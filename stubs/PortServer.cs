// Stand-in for the eDocPort32 COM server's Port: printers and their settings XML, conversion through the
// Ghostscript program, the last print job (job.xml), the port's events, no-UI mode and settings trees.
namespace eDocPort32Host
{
    using eDocPort32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Xml.Linq;

    public class PortServer : Port, IConnectionPointContainer, IConnectionPoint
    {
        public short GetPrintersCount() => (short)State.Printers().Length;

        public string GetPrinterNameFromIndex(short index) => State.Printers().ElementAtOrDefault(index) ?? "";

        public string GetInstallFolder(string printerName) => State.Installed(printerName) ? State.Folder : "";

        public string SettingsToXmlString(string printerName) => State.Installed(printerName) ? File.ReadAllText(State.PrinterFile(printerName)) : "";

        public void ApplyXmlString(string xmlString) => State.Apply(xmlString);

        public string GetPrinterNameFromXmlString(string xmlString) => State.PrinterOf(xmlString);

        public bool WriteXmlToFile(string xmlString, string filePath)
        {
            try
            {
                XElement.Parse(xmlString);
                File.WriteAllText(filePath, xmlString);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string ReadXmlFromFile(string filePath) => File.Exists(filePath) ? File.ReadAllText(filePath) : "";

        public PdfPage GetPdfPage(string printerName) => new PageServer(printerName, "pdf");
        public TiffPage GetTiffPage(string printerName) => new PageServer(printerName, "tiff");
        public PsPage GetPsPage(string printerName) => new PageServer(printerName, "ps");
        public PngPage GetPngPage(string printerName) => new PageServer(printerName, "png");
        public PcxPage GetPcxPage(string printerName) => new PageServer(printerName, "pcx");
        public JpgPage GetJpgPage(string printerName) => new PageServer(printerName, "jpg");
        public BmpPage GetBmpPage(string printerName) => new PageServer(printerName, "bmp");
        public EpsPage GetEpsPage(string printerName) => new PageServer(printerName, "eps");
        public PclPage GetPclPage(string printerName) => new PageServer(printerName, "pcl");
        public DestinationPage GetDestinationPage(string printerName) => new PageServer(printerName, "destination");
        public ActionPage GetActionPage(string printerName) => new PageServer(printerName, "action");
        public LayoutPage GetLayoutPage(string printerName) => new LayoutServer(printerName);
        public DocumentPage GetDocumentPage(string printerName) => new DocumentServer(printerName);
        public PluginsPage GetPluginsPage(string printerName) => new PluginsServer(printerName);
        public ChainsManager GetChainsManager(string printerName) => new PluginsServer(printerName);
        public AddonsManager GetAddonsManager(string printerName) => new AddonsServer();

        static readonly Dictionary<string, string[]> Formats = new Dictionary<string, string[]>
        {
            { ".pdf", new[] { "pdfwrite", "pdf" } },
            { ".ps", new[] { "ps2write", "ps" } },
            { ".eps", new[] { "eps2write", "eps" } },
            { ".png", new[] { "png16m", "png" } },
            { ".jpg", new[] { "jpeg", "jpg" } },
            { ".jpeg", new[] { "jpeg", "jpg" } },
            { ".bmp", new[] { "bmp16m", "bmp" } },
            { ".pcx", new[] { "pcx24b", "pcx" } },
            { ".tif", new[] { "tiff24nc", "tiff" } },
            { ".tiff", new[] { "tiff24nc", "tiff" } },
            { ".pcl", new[] { "ljet4", "pcl" } },
        };

        static readonly string[] OneFilePerPage = { ".png", ".jpg", ".jpeg", ".bmp", ".pcx" };

        readonly HashSet<string> eventPrinters = new HashSet<string>();
        readonly Dictionary<int, IPortEvents> sinks = new Dictionary<int, IPortEvents>();
        readonly Dictionary<object, string> trees = new Dictionary<object, string>();
        int lastCookie;

        public int Convert(string lpszPsFile, string lpszDestFile, string lpszXml, int optimizePdf)
        {
            string extension = Path.GetExtension(lpszDestFile).ToLowerInvariant();
            string[] format;
            if (!Formats.TryGetValue(extension, out format))
                return -1;
            XElement settings = State.Parse(lpszXml) ?? new XElement("settings");
            string printer = (string)settings.Attribute("printer") ?? "";
            XElement document = State.Element(printer, "document") ?? new XElement("document");
            bool perPage = OneFilePerPage.Contains(extension);
            string folder = Path.GetDirectoryName(lpszDestFile), name = Path.GetFileNameWithoutExtension(lpszDestFile);
            var arguments = new List<string> { "-q", "-dNOPAUSE", "-dBATCH", "-sDEVICE=" + format[0] };
            string resolution = (string)settings.Element(format[1])?.Attribute("resolution");
            if (resolution != null)
                arguments.Add("-r" + resolution);
            if (optimizePdf != 0 && extension == ".pdf")
                arguments.Add("-dFastWebView=true");
            string library = (string)document.Attribute("gsLib");
            if (library != null)
                arguments.Add("-I" + library);
            arguments.Add("-sOutputFile=" + (perPage ? Path.Combine(folder, name + "-%d" + extension) : lpszDestFile));
            arguments.Add(lpszPsFile);
            Raise(printer, sink => sink.OnStartDocPort());
            int exitCode = Ghostscript((string)document.Attribute("gsDll") ?? "gs", arguments);
            if (exitCode != 0)
                return exitCode;
            IEnumerable<string> files = perPage
                ? Enumerable.Range(1, int.MaxValue).Select(page => Path.Combine(folder, name + "-" + page + extension)).TakeWhile(File.Exists)
                : new[] { lpszDestFile };
            new XElement("job", new XAttribute("id", GetJobId() + 1), new XAttribute("printer", printer),
                new XAttribute("document", Path.GetFileNameWithoutExtension(lpszPsFile)), new XAttribute("user", Environment.UserName),
                new XAttribute("machine", Environment.MachineName), new XAttribute("singlePage", perPage),
                files.Select(file => new XElement("file", file))).Save(State.JobFile);
            Raise(printer, sink => sink.OnEndDocPort());
            return 0;
        }

        static int Ghostscript(string program, IEnumerable<string> arguments)
        {
            var start = new ProcessStartInfo(program, string.Join(" ", arguments.Select(argument => "\"" + argument + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            try
            {
                using (Process process = Process.Start(start))
                {
                    process.StandardOutput.ReadToEnd();
                    process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public static bool GhostscriptRuns() => Ghostscript("gs", new[] { "--version" }) == 0;

        public bool IsGSAvailable() => GhostscriptRuns();

        static XElement Job => File.Exists(State.JobFile) ? XElement.Load(State.JobFile) : new XElement("job");

        public int GetFileCount() => Job.Elements("file").Count();
        public string GetFilePath(object vIndex) => (string)Job.Elements("file").ElementAtOrDefault(vIndex is Missing ? 0 : System.Convert.ToInt32(vIndex)) ?? "";
        public string GetPrinterName() => (string)Job.Attribute("printer") ?? "";
        public string GetDocName() => (string)Job.Attribute("document") ?? "";
        public int GetJobId() => (int?)Job.Attribute("id") ?? 0;
        public string GetUserName() => (string)Job.Attribute("user") ?? "";
        public string GetMachineName() => (string)Job.Attribute("machine") ?? "";
        public bool IsSinglePage() => (bool?)Job.Attribute("singlePage") ?? false;

        public void EnableEvents(string printerName, bool enable)
        {
            if (enable)
                eventPrinters.Add(printerName);
            else
                eventPrinters.Remove(printerName);
        }

        void Raise(string printer, Action<IPortEvents> raise)
        {
            if (eventPrinters.Contains(printer))
                foreach (IPortEvents sink in sinks.Values.ToList())
                    raise(sink);
        }

        public void SetNoUI(string printerName, int hide, string imagePath, string text, string url, int textLeft, int textTop) =>
            State.Put(printerName, NoUI(hide, imagePath, text, url, textLeft, textTop));

        public void SetNoUIEx(string printerName, int hide, string imagePath, string text, string url, int textLeft, int textTop, int urlLeft, int urlTop)
        {
            XElement noUI = NoUI(hide, imagePath, text, url, textLeft, textTop);
            noUI.SetAttributeValue("urlLeft", urlLeft);
            noUI.SetAttributeValue("urlTop", urlTop);
            State.Put(printerName, noUI);
        }

        static XElement NoUI(int hide, string imagePath, string text, string url, int textLeft, int textTop) =>
            new XElement("noui", new XAttribute("hide", hide), new XAttribute("image", imagePath ?? ""), new XAttribute("text", text ?? ""),
                new XAttribute("url", url ?? ""), new XAttribute("textLeft", textLeft), new XAttribute("textTop", textTop));

        public void ConstructTree(object OItem, int fileTypes, int flags)
        {
            XElement settings = State.Settings(GetPrinterName());
            trees[OItem] = new XElement("tree", new XAttribute("fileTypes", fileTypes), new XAttribute("flags", flags),
                Enum.GetValues(typeof(eDocPort32.fileTypes)).Cast<eDocPort32.fileTypes>()
                    .Where(type => type != eDocPort32.fileTypes.typeALL && ((int)type & fileTypes) != 0)
                    .Select(type => type.ToString().Substring(4).ToLowerInvariant())
                    .Select(name => new XElement(settings?.Element(name) ?? new XElement(name)))).ToString();
        }

        public string GetXmlString(object OItem)
        {
            string xml;
            return trees.TryGetValue(OItem, out xml) ? xml : "";
        }

        public void SetXmlString(object OItem, string xmlString) => trees[OItem] = xmlString;

        public void OItemChanged(object rootItem, object crtItem, short index)
        {
            XElement root = State.Parse(GetXmlString(rootItem)), item = State.Parse(GetXmlString(crtItem));
            XElement child = root?.Elements().ElementAtOrDefault(index);
            if (child == null || item == null)
                return;
            child.ReplaceWith(item);
            trees[rootItem] = root.ToString();
        }

        public void DestroyTree(object OItem) => trees.Remove(OItem);

        /// <summary>
        /// In this stub, adding or removing a handler on these events does nothing, so only sinks
        /// passed to Advise are called. On an imported COM class, adding a handler advises a sink
        /// through the connection point, so the handler does run.
        /// </summary>
        event IPortEvents_OnStartDocPortEventHandler IPortEvents_Event.OnStartDocPort { add { } remove { } }
        event IPortEvents_OnEndDocPortEventHandler IPortEvents_Event.OnEndDocPort { add { } remove { } }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => ppEnum = null;

        /// <summary>
        /// In this stub, an interface ID other than IPortEvents gives a null connection point and
        /// no error. Under the COM connection-point contract, the call fails with
        /// CONNECT_E_NOCONNECTION instead.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = riid == typeof(IPortEvents).GUID ? this : null;

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(IPortEvents).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks[pdwCookie] = (IPortEvents)pUnkSink;
        }

        /// <summary>
        /// In this stub, a cookie that was never handed out is silently ignored. Under the COM
        /// connection-point contract, Unadvise fails with CONNECT_E_NOCONNECTION for such a cookie.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnections(out IEnumConnections ppenum) => ppenum = null;
    }
}
