/*
 * Checks that there are three arguments and that the first names an installed printer. It lists
 * every installed printer and converts the input with that printer's settings XML. It then reads
 * the last job's printer, document, id and output files back from the same Port.
 */
namespace eDocPort32.Example
{
    using System;
    using eDocPort32;

    public static class Program
    {
        // Converts a PostScript file with a printer's settings and prints the job that came back.
        public static int Main(string[] args)
        {
            Port port = new Port();
            // Because || short-circuits, args[0] is read only when there are exactly three
            // arguments, and a printer whose settings string comes back empty gets the usage text.
            if (args.Length != 3 || port.SettingsToXmlString(args[0]) == "")
            {
                Console.Error.WriteLine("usage: Example.exe <installed printer> <input.ps> <output file: .pdf, .png, .tif, ...>");
                return 2;
            }
            for (short index = 0; index < port.GetPrintersCount(); index++)
                Console.WriteLine("installed printer: " + port.GetPrinterNameFromIndex(index));
            int result = port.Convert(args[1], args[2], port.SettingsToXmlString(args[0]), 0);
            if (result != 0)
            {
                Console.Error.WriteLine("conversion failed: " + result);
                return 1;
            }
            Console.WriteLine("printer: " + port.GetPrinterName());
            Console.WriteLine("document: " + port.GetDocName());
            Console.WriteLine("job id: " + port.GetJobId());
            for (int index = 0; index < port.GetFileCount(); index++)
                Console.WriteLine("output file: " + port.GetFilePath(index));
            return 0;
        }
    }
}
