/*
 * Gives each test a fresh temporary home folder, points EDOCPORT_HOME at it and creates a Port.
 * Dispose, which xUnit calls after every test, deletes that folder again.
 */
using Xunit;

// Every test sets EDOCPORT_HOME, which the stand-in server reads in this process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eDocPort32.Tests
{
    using System;
    using System.IO;

    public abstract class PortTest : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps the folders of separate tests apart.
        /// </summary>
        protected readonly string home = Path.Combine(Path.GetTempPath(), "edocport-test-" + Guid.NewGuid().ToString("N"));
        protected readonly Port port;

        protected PortTest()
        {
            Environment.SetEnvironmentVariable("EDOCPORT_HOME", home);
            port = new Port();
        }

        /// <summary>
        /// For example, Install("Office") applies &lt;settings
        /// printer="Office"&gt;&lt;/settings&gt;, which creates that printer with no elements.
        /// </summary>
        protected void Install(string printer, string elements = "") =>
            port.ApplyXmlString("<settings printer=\"" + printer + "\">" + elements + "</settings>");

        // A two-page letter-size PostScript file.
        protected string TwoPages()
        {
            string path = Path.Combine(home, "letter.ps");
            File.WriteAllText(path, "%!PS\n<< /PageSize [612 792] >> setpagedevice\n/Helvetica findfont 24 scalefont setfont\n"
                + "72 700 moveto (Page one) show showpage\n72 700 moveto (Page two) show showpage\n");
            return path;
        }

        public void Dispose()
        {
            if (Directory.Exists(home))
                Directory.Delete(home, true);
        }
    }
}
