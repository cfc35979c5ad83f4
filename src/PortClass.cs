/*
 * Proxy for the central COM port object; the runtime forwards its bodiless methods to the COM
 * class named by the Guid. Most calls take a printer name and return either a settings page for
 * one output format or a chains, addons or destination object. Other calls move settings as XML
 * strings, query printers, files, the job, the user and the machine, or run a conversion. Tree
 * calls pass IDispatch items across to the COM side, and OnStartDocPort and OnEndDocPort are
 * raised through the IPortEvents source interface.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The DispIds declared here run from 1 to 42, and each is used exactly once. A new member must
    /// use the id that the COM type assigns to it, never one already taken.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("34023581-E0C5-4605-B27E-8DDD5602342B"), ComImport, ComSourceInterfaces(typeof(IPortEvents)), ClassInterface(ClassInterfaceType.None)]
    public class PortClass : IPort, Port, IPortEvents_Event
    {
        /// <summary>
        /// The settings arrive as an XML string, marshalled as a BSTR.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ApplyXmlString([In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// The result is a COM interface pointer wrapped as ChainsManager. Like the page getters
        /// below, it is keyed by a printer name, such as one returned by GetPrinterNameFromIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChainsManager GetChainsManager([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestinationPage GetDestinationPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetFileCount();
        /// <summary>
        /// vIndex is passed as an optional VARIANT. A C# caller that omits it sends Type.Missing,
        /// which COM receives as a missing argument.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath([Optional, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern EpsPage GetEpsPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LayoutPage GetLayoutPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PclPage GetPclPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActionPage GetActionPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TiffPage GetTiffPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// The printer name is read from the given XML string and returned as a BSTR converted to a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPrinterNameFromXmlString([In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JpgPage GetJpgPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BmpPage GetBmpPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PdfPage GetPdfPage([MarshalAs(UnmanagedType.BStr), In] string printerName);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDocName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PcxPage GetPcxPage([MarshalAs(UnmanagedType.BStr), In] string printerName);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DocumentPage GetDocumentPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// OItem is marshalled as IDispatch, so it must be a COM object that exposes IDispatch.
        /// GetXmlString takes an item of the same kind.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetXmlString([In, MarshalAs(UnmanagedType.IDispatch)] object OItem, [In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXmlString([In, MarshalAs(UnmanagedType.IDispatch)] object OItem);
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PngPage GetPngPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadXmlFromFile([In, MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// The count is a 16-bit short, and GetPrinterNameFromIndex takes a short index, so a loop
        /// over printers with an int counter needs a cast.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetPrintersCount();
        [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PsPage GetPsPage([MarshalAs(UnmanagedType.BStr), In] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PluginsPage GetPluginsPage([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// It takes seven arguments: the printer name, an int hide flag, an image path, the text, a
        /// url, and the text's left and top positions as ints. SetNoUIEx takes the same seven plus
        /// urlLeft and urlTop, nine in all.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void SetNoUI([In, MarshalAs(UnmanagedType.BStr)] string printerName, [In] int hide, [In, MarshalAs(UnmanagedType.BStr)] string imagePath, [MarshalAs(UnmanagedType.BStr), In] string text, [MarshalAs(UnmanagedType.BStr), In] string url, [In] int textLeft, [In] int textTop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void SetNoUIEx([MarshalAs(UnmanagedType.BStr), In] string printerName, [In] int hide, [In, MarshalAs(UnmanagedType.BStr)] string imagePath, [MarshalAs(UnmanagedType.BStr), In] string text, [MarshalAs(UnmanagedType.BStr), In] string url, [In] int textLeft, [In] int textTop, [In] int urlLeft, [In] int urlTop);
        /// <summary>
        /// The job id is an int, the same type that each page class's WriteSettingsEx accepts as
        /// jobID.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetJobId();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DestroyTree([MarshalAs(UnmanagedType.IDispatch), In] object OItem);
        /// <summary>
        /// fileTypes and flags are plain ints. A fileTypes enum value, or an OR of its single-bit
        /// members such as typePDF | typeTIFF = 3, must be cast to int before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern void ConstructTree([MarshalAs(UnmanagedType.IDispatch), In] object OItem, [In] int fileTypes, [In] int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInstallFolder([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetPrinterNameFromIndex([In] short index);
        /// <summary>
        /// Two IDispatch items, a root and a current one, are passed together with a 16-bit index.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OItemChanged([MarshalAs(UnmanagedType.IDispatch), In] object rootItem, [MarshalAs(UnmanagedType.IDispatch), In] object crtItem, [In] short index);
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AddonsManager GetAddonsManager([MarshalAs(UnmanagedType.BStr), In] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMachineName();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SettingsToXmlString([In, MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserName();
        /// <summary>
        /// By default a bool result on this COM class is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern bool IsSinglePage();
        /// <summary>
        /// The enable flag crosses to COM as a VARIANT_BOOL, paired with the printer name it
        /// applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void EnableEvents([MarshalAs(UnmanagedType.BStr), In] string printerName, [In] bool enable);
        /// <summary>
        /// Both arguments are strings, with the XML first and the path second. Swapping them still
        /// compiles, so callers must keep the order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern bool WriteXmlToFile([MarshalAs(UnmanagedType.BStr), In] string xmlString, [In, MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// The three strings go across as BSTRs, and optimizePdf is an int rather than a bool. The
        /// int result is returned unchanged from the COM call.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Convert([In, MarshalAs(UnmanagedType.BStr)] string lpszPsFile, [In, MarshalAs(UnmanagedType.BStr)] string lpszDestFile, [In, MarshalAs(UnmanagedType.BStr)] string lpszXml, [In] int optimizePdf);
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsGSAvailable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPrinterName();
        /// <summary>
        /// Adding or removing a handler has no managed body. The runtime attaches the delegate to
        /// the COM object's IPortEvents connection point, which ComSourceInterfaces names on the
        /// class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IPortEvents_OnStartDocPortEventHandler OnStartDocPort;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IPortEvents_OnEndDocPortEventHandler OnEndDocPort;
    }
}
