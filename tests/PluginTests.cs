/*
 * Checks plug-in chains and per-printer add-on properties against two add-on descriptors, Mail and
 * Zip. The constructor writes these descriptors into the home folder's addons subfolder before
 * installing the Office printer.
 */
namespace eDocPort32.Tests
{
    using System.IO;
    using Xunit;

    public class PluginTests : PortTest
    {
        public PluginTests()
        {
            // Descriptors are read in ordinal file-name order, so mail.xml is index 0 and zip.xml
            // is index 1.
            Directory.CreateDirectory(Path.Combine(home, "addons"));
            File.WriteAllText(Path.Combine(home, "addons", "mail.xml"), "<addon name=\"Mail\" input=\"pdf\" output=\"eml\">"
                + "<extension name=\"eml\"/><extension name=\"msg\"/><property name=\"to\" value=\"desk@localhost\"/></addon>");
            File.WriteAllText(Path.Combine(home, "addons", "zip.xml"), "<addon name=\"Zip\" input=\"*\" output=\"zip\"/>");
            Install("Office");
        }

        [Fact]
        public void ChainsOfInstalledAddonsAreSavedForThePluginsPage()
        {
            ChainsManager chains = port.GetChainsManager("Office");
            chains.ReadSettings();
            Assert.Equal(2, chains.GetPluginsCount());
            Assert.Equal("Zip", chains.GetPluginName(1));

            chains.CreateChain("Send", "mail it");
            // Creating a chain whose name already exists does nothing, so Send keeps the
            // description "mail it".
            chains.CreateChain("Send", "twice");
            chains.CreateChain("Old", "pack it");
            chains.RenameChain("Old", "Pack");
            chains.SetChainDescription("Pack", "zip it");
            // Fax is not an installed add-on, so its append is ignored. Send then holds Zip and
            // Mail, and moving Mail to position 0 gives Mail, Zip.
            chains.AppendChainPlugin("Send", "Zip");
            chains.AppendChainPlugin("Send", "Mail");
            chains.AppendChainPlugin("Send", "Fax");
            chains.SetChainPluginPosition("Send", "Mail", 0);
            chains.AppendChainPlugin("Pack", "Zip");
            chains.RemoveChainPlugin("Pack", "Zip");
            // The call returns the previous flag: 0 from chain creation, then the 1 that was just
            // set.
            Assert.Equal(0, chains.SetChainDeleteDocumentAfterProcessing("Send", 1));
            Assert.Equal(1, chains.SetChainDeleteDocumentAfterProcessing("Send", 1));
            chains.SetAskForPluginsChain(1);
            // The chains manager and the plugins page work on the same plugins element, so the
            // page below reads the chains written here.
            chains.WriteSettings();

            Assert.Equal(2, chains.GetChainsCount());
            Assert.Equal("mail it", chains.GetChainDescription("Send"));
            Assert.Equal("zip it", chains.GetChainDescription("Pack"));
            Assert.Equal(2, chains.GetChainPluginsCount("Send"));
            Assert.Equal("Mail", chains.GetChainPluginName("Send", 0));
            Assert.Equal("Zip", chains.GetChainPluginName("Send", 1));
            Assert.Equal(0, chains.GetChainPluginsCount("Pack"));
            PluginsPage plugins = port.GetPluginsPage("Office");
            plugins.ReadSettings();
            Assert.Equal(2, plugins.GetChainsCount());
            Assert.Equal("Send", plugins.GetChainName(0));
            Assert.Equal("Pack", plugins.GetChainName(1));
            Assert.Contains("<plugins ask=\"1\">", port.SettingsToXmlString("Office"));

            // These deletions change only the manager's in-memory copy, because nothing is written
            // after them.
            chains.DeleteChain("Send");
            Assert.Equal("Pack", chains.GetChainName(0));
            chains.DeleteAllChains();
            Assert.Equal(0, chains.GetChainsCount());
        }

        [Fact]
        public void AddonPropertiesAreKeptForEachPrinter()
        {
            // Archive is a second printer, used to show that property values are kept separately
            // for each printer.
            Install("Archive");
            AddonsManager addons = port.GetAddonsManager("Office");
            Assert.Equal(2, addons.GetAddonCount());
            Assert.Null(addons.GetAddon(2));
            // A result of 1 requires Ghostscript to run on the test machine.
            Assert.Equal(1, addons.IsPDFOptimizerAvailable());

            AddonItem mail = addons.GetAddon(0);
            Assert.Equal("Mail", mail.GetName());
            Assert.Equal("pdf", mail.GetInputExtension());
            // Until an extension is chosen, the output extension is the descriptor's output
            // attribute; after SetExtensionIndex(1) it is the name of the second extension.
            Assert.Equal("eml", mail.GetOutputExtension());
            Assert.Equal(2, mail.GetExtensionCount());
            mail.SetExtensionIndex(1);
            Assert.Equal("msg", mail.GetOutputExtension());
            Assert.Equal(1, mail.GetPropertyCount());
            Assert.Equal("to", mail.GetPropertyName(0));

            mail.SetPropertyValue(0, "office@localhost", "Office");
            // The value set for Office is saved in Office's settings, so a new Port reads it back,
            // while Archive, which has no value of its own, still gets the descriptor's default.
            Assert.Equal("office@localhost", new Port().GetAddonsManager("Office").GetAddon(0).GetPropertyValue(0, "Office"));
            Assert.Equal("desk@localhost", mail.GetPropertyValue(0, "Archive"));
        }
    }
}
