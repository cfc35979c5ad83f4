/*
 * Runs real conversions of a two-page PostScript file, so Ghostscript must work for these tests to
 * pass. It checks the PDF and PNG output, the failure codes, the job that a later Port reads back,
 * and the start and end events raised through the event provider.
 */
namespace eDocPort32.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Xunit;

    public class ConversionTests : PortTest
    {
        /// <summary>
        /// Read again on each use, so every Convert call gets the settings as last saved.
        /// </summary>
        string Settings => port.SettingsToXmlString("Office");

        [Fact]
        public void ConvertsPostScriptToPdfAndToOnePngAPage()
        {
            Install("Office", "<png resolution=\"50\"/>");
            string ps = TwoPages();

            Assert.True(port.IsGSAvailable());
            // With a last argument of 1 the PDF is expected to be linearized, as the /Linearized
            // marker checks.
            Assert.Equal(0, port.Convert(ps, Path.Combine(home, "letter.pdf"), Settings, 1));
            string pdf = File.ReadAllText(Path.Combine(home, "letter.pdf"));
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("/Linearized", pdf);

            Assert.Equal(0, port.Convert(ps, Path.Combine(home, "letter.png"), Settings, 0));
            // A PNG target gives one file per page, numbered from 1 after the base name.
            Assert.Equal(new[] { "letter-1.png", "letter-2.png" }, Directory.GetFiles(home, "*.png").Select(Path.GetFileName).OrderBy(name => name));
            byte[] png = File.ReadAllBytes(Path.Combine(home, "letter-2.png"));
            // Bytes 16 to 19 hold the big-endian image width from the PNG IHDR chunk; for widths
            // under 65536 the top two bytes are zero, so bytes 18 and 19 are enough.
            Assert.Equal(425, png[18] << 8 | png[19]); // 8.5 inches at 50 dpi
        }

        [Fact]
        public void FailedConversionsRecordNoJob()
        {
            Install("Office");
            string ps = TwoPages(), pdf = Path.Combine(home, "letter.pdf");

            // An unsupported output extension gives -1, while a missing input only has to give
            // some nonzero code.
            Assert.Equal(-1, port.Convert(ps, Path.Combine(home, "letter.doc"), Settings, 0));
            Assert.NotEqual(0, port.Convert(Path.Combine(home, "missing.ps"), Path.Combine(home, "missing.pdf"), Settings, 0));
            DocumentPage document = port.GetDocumentPage("Office");
            document.ReadSettings();
            // Pointing the Ghostscript paths at a folder with no DLL makes the next conversion
            // return -1 and write no PDF.
            document.SetGhostscriptPaths(Path.Combine(home, "no-gs"), home);
            document.WriteSettings();
            Assert.Equal(-1, port.Convert(ps, pdf, Settings, 0));
            Assert.False(File.Exists(pdf));
            // None of the three failed conversions counts as a job, so the job id stays 0.
            Assert.Equal(0, port.GetJobId());
        }

        [Fact]
        public void AnyPortReadsTheLastJob()
        {
            // Before any conversion, every job field reads as empty, zero or false.
            Assert.Equal(0, port.GetFileCount());
            Assert.Equal("", port.GetFilePath());
            Assert.Equal("", port.GetPrinterName());
            Assert.False(port.IsSinglePage());

            Install("Office");
            string ps = TwoPages();
            port.Convert(ps, Path.Combine(home, "letter.pdf"), Settings, 0);
            port.Convert(ps, Path.Combine(home, "letter.png"), Settings, 0);
            // A second Port reads the same recorded job, which is the later PNG run: two files,
            // job id 2 after two conversions, and IsSinglePage true.
            Port other = new Port();

            Assert.Equal(2, other.GetFileCount());
            Assert.Equal(Path.Combine(home, "letter-1.png"), other.GetFilePath());
            Assert.Equal(Path.Combine(home, "letter-2.png"), other.GetFilePath(1));
            // An index past the last file gives an empty string.
            Assert.Equal("", other.GetFilePath(2));
            Assert.Equal("Office", other.GetPrinterName());
            Assert.Equal("letter", other.GetDocName());
            Assert.Equal(2, other.GetJobId());
            Assert.Equal(Environment.UserName, other.GetUserName());
            Assert.Equal(Environment.MachineName, other.GetMachineName());
            Assert.True(other.IsSinglePage());
        }

        [Fact]
        public void EventProviderCallsTheHandlersOfEnabledPrinters()
        {
            Install("Office");
            string ps = TwoPages(), pdf = Path.Combine(home, "letter.pdf");
            // The provider type is internal, so reflection creates it, passing the port as the
            // only constructor argument.
            var provider = (IPortEvents_Event)Activator.CreateInstance(typeof(Port).Assembly.GetType("eDocPort32.IPortEvents_EventProvider"),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { port }, null);
            var calls = new List<string>();
            IPortEvents_OnStartDocPortEventHandler first = () => calls.Add("first start");
            provider.OnStartDocPort += first;
            provider.OnStartDocPort += () => calls.Add("second start");
            provider.OnEndDocPort += () => calls.Add("end of job " + port.GetJobId());

            port.Convert(ps, pdf, Settings, 0);
            // Events fire only after EnableEvents turns them on for the printer, so this first
            // conversion adds no calls.
            Assert.Empty(calls);
            port.EnableEvents("Office", true);
            port.Convert(ps, pdf, Settings, 0);
            // Handlers run in the order they were added, and the start handlers run before the end
            // handler; the end handler sees job 2, the id of this second conversion.
            Assert.Equal(new[] { "first start", "second start", "end of job 2" }, calls);

            calls.Clear();
            provider.OnStartDocPort -= first;
            port.Convert(ps, pdf, Settings, 0);
            // Removing one start handler leaves the other handlers attached.
            Assert.Equal(new[] { "second start", "end of job 3" }, calls);

            calls.Clear();
            ((IDisposable)provider).Dispose();
            port.Convert(ps, pdf, Settings, 0);
            // After Dispose no handler runs at all.
            Assert.Empty(calls);
        }
    }
}
