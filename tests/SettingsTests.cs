/*
 * Checks the per-format settings pages, the layout page's paper sizes, the no-UI options and the
 * settings tree, each time by reading back the printer's saved settings XML.
 */
namespace eDocPort32.Tests
{
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using Xunit;

    public class SettingsTests : PortTest
    {
        /// <summary>
        /// Parsed again on every use, so each assertion sees what was last saved.
        /// </summary>
        XElement Settings => XElement.Parse(port.SettingsToXmlString("Office"));

        [Fact]
        public void PagesReadAndWriteTheirElementOfThePrinterSettings()
        {
            Install("Office", "<pdf resolution=\"300\"/><tiff resolution=\"200\"/>");
            { PdfPage page = port.GetPdfPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { TiffPage page = port.GetTiffPage("Office"); page.WriteSettingsEx(7); }
            { PsPage page = port.GetPsPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { PngPage page = port.GetPngPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { PcxPage page = port.GetPcxPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { JpgPage page = port.GetJpgPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { BmpPage page = port.GetBmpPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { EpsPage page = port.GetEpsPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { PclPage page = port.GetPclPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { DestinationPage page = port.GetDestinationPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { ActionPage page = port.GetActionPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { PluginsPage page = port.GetPluginsPage("Office"); page.ReadSettings(); page.WriteSettingsEx(7); }
            { DocumentPage page = port.GetDocumentPage("Office"); page.ReadSettings(); page.WriteSettings(); }
            { LayoutPage page = port.GetLayoutPage("Office"); page.ReadSettings(); page.WriteSettings(); }

            // Each page replaces its own element, which is removed and appended at the end, so
            // elements appear in the order written. The pdf page read first and kept resolution.
            // The tiff page wrote without reading and lost resolution="200". WriteSettingsEx adds
            // the job attribute; WriteSettings does not.
            Assert.Equal("<settings printer=\"Office\"><pdf resolution=\"300\" job=\"7\" /><tiff job=\"7\" /><ps job=\"7\" /><png job=\"7\" />"
                + "<pcx job=\"7\" /><jpg job=\"7\" /><bmp job=\"7\" /><eps job=\"7\" /><pcl job=\"7\" /><destination job=\"7\" />"
                + "<action job=\"7\" /><plugins job=\"7\" /><document /><layout /></settings>", Settings.ToString(SaveOptions.DisableFormatting));

            string before = port.SettingsToXmlString("Office");
            // A page created directly rather than through the port has no printer, so ReadSettings
            // finds nothing and the write goes nowhere.
            PdfPage unbound = new PdfPageClass();
            unbound.ReadSettings();
            unbound.WriteSettingsEx(8);
            Assert.Equal(before, port.SettingsToXmlString("Office"));
        }

        [Fact]
        public void LayoutPageKeepsPaperSizes()
        {
            Install("Office", "<layout><paper name=\"A4\" width=\"210\" height=\"297\" unit=\"mm\"/></layout>");
            LayoutPage layout = port.GetLayoutPage("Office");
            layout.ReadSettings();
            string name = "", unit = "";
            double width = 0, height = 0;

            // Appending fails when the name is already present, so A4 keeps its values and the
            // count becomes 2.
            Assert.True(layout.AppendPaperSize("Card", 3.5, 2, "in"));
            Assert.False(layout.AppendPaperSize("A4", 1, 1, "mm"));
            Assert.Equal(2, layout.GetPaperSizeCount());
            Assert.True(layout.GetPaperSizeParams(1, ref name, ref width, ref height, ref unit));
            Assert.Equal(("Card", 3.5, 2.0, "in"), (name, width, height, unit));
            Assert.False(layout.GetPaperSizeParams(2, ref name, ref width, ref height, ref unit));
            Assert.Equal(-1, layout.GetPaperSizeIndex("Poster"));
            // Index 2 is past the two papers, so nothing is deleted.
            Assert.False(layout.DeletePaperSize(2));
            Assert.True(layout.DeletePaperSize(layout.GetPaperSizeIndex("A4")));
            // Until this write, the changes live only in the page's copy; a fresh page then reads
            // back only Card.
            layout.WriteSettings();

            LayoutPage saved = port.GetLayoutPage("Office");
            saved.ReadSettings();
            Assert.Equal(1, saved.GetPaperSizeCount());
            Assert.Equal(0, saved.GetPaperSizeIndex("Card"));

            string esf = Path.Combine(home, "archive.esf");
            File.WriteAllText(esf, "<settings><pdf resolution=\"600\"/></settings>");
            // ApplyEsf sets the printer attribute on the file's root and applies the result as
            // Archive's whole settings, which creates that printer. Replace strips carriage
            // returns so the comparison does not depend on the line ending used.
            saved.ApplyEsf("Archive", esf);
            Assert.Equal("<settings printer=\"Archive\">\n  <pdf resolution=\"600\" />\n</settings>", port.SettingsToXmlString("Archive").Replace("\r", ""));
        }

        [Fact]
        public void NoUIModeIsWrittenIntoThePrinterSettings()
        {
            Install("Office");
            // SetNoUI writes one noui element with six attributes in argument order.
            port.SetNoUI("Office", 1, "logo.png", "Printing", "http://localhost/", 10, 20);
            Assert.Equal("hide=\"1\" image=\"logo.png\" text=\"Printing\" url=\"http://localhost/\" textLeft=\"10\" textTop=\"20\"",
                string.Join(" ", Settings.Element("noui").Attributes()));

            // The extended call replaces the element rather than adding a second one, as Single
            // checks, and adds the two url coordinates.
            port.SetNoUIEx("Office", 0, "logo.png", "Printing", "http://localhost/", 10, 20, 30, 40);
            Assert.Equal("hide=\"0\" image=\"logo.png\" text=\"Printing\" url=\"http://localhost/\" textLeft=\"10\" textTop=\"20\" urlLeft=\"30\" urlTop=\"40\"",
                string.Join(" ", Settings.Elements("noui").Single().Attributes()));
        }

        [Fact]
        public void SettingsTreeHoldsTheJobPrintersFormats()
        {
            Install("Office", "<pdf resolution=\"300\"/>");
            // The conversion records a job for Office, and the tree below takes its format
            // elements from that printer's settings.
            port.Convert(TwoPages(), Path.Combine(home, "letter.pdf"), port.SettingsToXmlString("Office"), 0);
            object root = new object(), item = new object();

            // The fileTypes attribute holds the combined mask as an integer. pdf brings its saved
            // resolution, while rtf, which has no saved settings, is an empty element.
            port.ConstructTree(root, (int)(fileTypes.typePDF | fileTypes.typeRTF), 1);
            Assert.Equal("<tree fileTypes=\"32769\" flags=\"1\"><pdf resolution=\"300\" /><rtf /></tree>", Flat(port.GetXmlString(root)));
            port.SetXmlString(item, "<rtf pages=\"2\"/>");
            Assert.Equal("<rtf pages=\"2\"/>", port.GetXmlString(item));
            // After OItemChanged, the root's rtf element carries the item's pages attribute.
            port.OItemChanged(root, item, 1);
            Assert.Equal("<tree fileTypes=\"32769\" flags=\"1\"><pdf resolution=\"300\" /><rtf pages=\"2\" /></tree>", Flat(port.GetXmlString(root)));
            port.DestroyTree(root);
            Assert.Equal("", port.GetXmlString(root));
        }

        /// <summary>
        /// Strips formatting so comparisons ignore how the port indents its output.
        /// </summary>
        static string Flat(string xml) => XElement.Parse(xml).ToString(SaveOptions.DisableFormatting);
    }
}
