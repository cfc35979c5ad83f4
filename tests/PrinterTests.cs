/*
 * Checks the printer list and the round trip of a printer's settings XML through apply, read, file
 * write and file read, including what each gives for malformed or unknown input.
 */
namespace eDocPort32.Tests
{
    using System.IO;
    using Xunit;

    public class PrinterTests : PortTest
    {
        [Fact]
        public void InstalledPrintersAreListedByIndex()
        {
            Install("Office");
            Install("Archive");

            Assert.Equal(2, port.GetPrintersCount());
            // Printers are listed in ordinal name order, not install order, so Archive is index 0
            // and an index past the end gives an empty string.
            Assert.Equal("Archive", port.GetPrinterNameFromIndex(0));
            Assert.Equal("Office", port.GetPrinterNameFromIndex(1));
            Assert.Equal("", port.GetPrinterNameFromIndex(2));
            Assert.Equal(home, port.GetInstallFolder("Office"));
            Assert.Equal("", port.GetInstallFolder("Nowhere"));
        }

        [Fact]
        public void SettingsXmlRoundTrip()
        {
            string xml = "<settings printer=\"Office\"><pdf resolution=\"300\"/></settings>";
            string file = Path.Combine(home, "office.esf");
            port.ApplyXmlString(xml);

            Assert.Equal(xml, port.SettingsToXmlString("Office"));
            Assert.Equal("Office", port.GetPrinterNameFromXmlString(xml));
            Assert.True(port.WriteXmlToFile(xml, file));
            Assert.Equal(xml, port.ReadXmlFromFile(file));

            // Neither call changes anything: the first is malformed XML and the second names no
            // printer, so the settings stay as first applied.
            port.ApplyXmlString("<settings printer=\"Office\">");
            port.ApplyXmlString("<settings><pdf/></settings>");
            Assert.Equal(xml, port.SettingsToXmlString("Office"));
            Assert.Equal(1, port.GetPrintersCount());
            Assert.Equal("", port.SettingsToXmlString("Nowhere"));
            Assert.Equal("", port.GetPrinterNameFromXmlString("<settings printer=\"Office\">"));
            // A write returns false for malformed XML or for a folder that does not exist, and
            // leaves the earlier file unchanged.
            Assert.False(port.WriteXmlToFile("<settings>", file));
            Assert.False(port.WriteXmlToFile(xml, Path.Combine(home, "no", "folder.esf")));
            Assert.Equal(xml, port.ReadXmlFromFile(file));
            Assert.Equal("", port.ReadXmlFromFile(Path.Combine(home, "missing.esf")));
        }
    }
}
