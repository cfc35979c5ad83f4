/*
 * Declares managed COM interop bindings for an out-of-process or native printer-port component, so
 * C# code can call it through IDispatch without a hand-written wrapper. Each interface is a
 * dispatch interface: the runtime looks up every call by its DispId and sends it through
 * IDispatch::Invoke, so the DispId numbers, not the member order, must match the component's type
 * library. The central IPort interface takes a printer name and hands back per-format settings
 * objects. It also moves settings as XML strings and runs conversions. IPortEvents and the two
 * delegates describe the notifications the component raises, and the three classes at the end let
 * `new` create component objects by their class GUIDs.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface GUID must equal the component's interface identifier, or the runtime cannot
    /// cast a returned object to this type; InterfaceIsIDispatch makes every call late-bound
    /// through Invoke.
    /// </summary>
    [ComImport, Guid("9EEBC89B-DE59-4AD4-91B9-7D5E10F3021D"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPsPage
    {
        /// <summary>
        /// There is no managed body: InternalCall with MethodCodeType.Runtime tells the runtime to
        /// supply the call stub that forwards to the COM object.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void WriteSettings();
        /// <summary>
        /// Same operation as WriteSettings plus an int job identifier; the argument crosses as a
        /// plain 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Its DispIds run 9 to 11, while IPsPage uses 2 to 4 for the same three method names. Each
    /// interface resolves numbers against its own type-library entry, so copying attributes from
    /// one page interface to another would call the wrong member.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("549E8B80-7FF0-4B23-97F0-0C016F8F95F8"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ITiffPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void WriteSettings();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of anything exported to COM; it matches the
    /// parameterless IPortEvents.OnEndDocPort, so handlers take no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPortEvents_OnEndDocPortEventHandler();

    /// <summary>
    /// Parameterless counterpart for IPortEvents.OnStartDocPort; it is also hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPortEvents_OnStartDocPortEventHandler();

    /// <summary>
    /// Most members take a printer name as a BSTR and return data or a settings object scoped to
    /// that printer. DispIds run from 1 to 0x2a (42) with no gaps. Hex and decimal forms are mixed,
    /// such as 0x13 = 19, then 20, then 0x15 = 21.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("86F5DD71-6016-4B03-8B10-785E2DCFE471"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IPort
    {
        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT, so a boxed int, a short or an
        /// omitted argument all reach the component. Because of [Optional], C# callers may leave
        /// the index out entirely.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath([MarshalAs(UnmanagedType.Struct), Optional] object vIndex);
        /// <summary>
        /// Returns a plain int count; it sits beside GetFilePath, whose index argument travels as a
        /// VARIANT rather than a typed int.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetFileCount();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetPrinterName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        int GetJobId();
        /// <summary>
        /// The return is marshaled as a COM interface pointer and wrapped as the managed
        /// DocumentPage type. Every other Get*Page member below follows this same pattern with its
        /// own DispId.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        DocumentPage GetDocumentPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DestroyTree([MarshalAs(UnmanagedType.IDispatch)] object OItem);
        /// <summary>
        /// Both objects go across as IDispatch pointers, so any argument must be reachable through
        /// IDispatch. The index is a 16-bit short, not an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OItemChanged([MarshalAs(UnmanagedType.IDispatch)] object rootItem, [MarshalAs(UnmanagedType.IDispatch)] object crtItem, short index);
        /// <summary>
        /// SetXmlString and GetXmlString work on the same kind of IDispatch item, one writing a
        /// BSTR to it and one reading a BSTR from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetXmlString([MarshalAs(UnmanagedType.IDispatch)] object OItem, [MarshalAs(UnmanagedType.BStr)] string xmlString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetXmlString([MarshalAs(UnmanagedType.IDispatch)] object OItem);
        /// <summary>
        /// SettingsToXmlString turns one printer's settings into a string. ApplyXmlString takes
        /// such a string back, with no printer argument, and GetPrinterNameFromXmlString reads a
        /// printer name out of one.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string SettingsToXmlString([MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void ApplyXmlString([MarshalAs(UnmanagedType.BStr)] string xmlString);
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        string GetPrinterNameFromXmlString([MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// The count and the index parameter of GetPrinterNameFromIndex are both short, so a short
        /// loop counter can go from 0 up to the count with no casts.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetPrintersCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetPrinterNameFromIndex(short index);
        /// <summary>
        /// DispId 0x10 = 16 continues directly from GetPrinterNameFromIndex at 15.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        BmpPage GetBmpPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)] [return: MarshalAs(UnmanagedType.Interface)]
        ActionPage GetActionPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] [return: MarshalAs(UnmanagedType.Interface)]
        EpsPage GetEpsPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] [return: MarshalAs(UnmanagedType.Interface)]
        DestinationPage GetDestinationPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// Written in decimal as 20 (0x14), between 0x13 and 0x15; mixing the two bases does not
        /// change the numbering.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        JpgPage GetJpgPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        LayoutPage GetLayoutPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)] [return: MarshalAs(UnmanagedType.Interface)]
        PclPage GetPclPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PcxPage GetPcxPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        PdfPage GetPdfPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        PngPage GetPngPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)] [return: MarshalAs(UnmanagedType.Interface)]
        PsPage GetPsPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        TiffPage GetTiffPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// Two int arguments follow the IDispatch item and are passed as plain integers; their
        /// meaning comes from the component.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConstructTree([MarshalAs(UnmanagedType.IDispatch)] object OItem, int fileTypes, int flags);
        /// <summary>
        /// Returns a bool. It pairs with ReadXmlFromFile, which takes a file path and returns the
        /// contents as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        bool WriteXmlToFile([MarshalAs(UnmanagedType.BStr)] string xmlString, [MarshalAs(UnmanagedType.BStr)] string filePath);
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        string ReadXmlFromFile([MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// Returns an int. optimizePdf is declared int rather than bool, so callers pass a number;
        /// the three paths and the XML string cross as BSTRs.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Convert([MarshalAs(UnmanagedType.BStr)] string lpszPsFile, [MarshalAs(UnmanagedType.BStr)] string lpszDestFile, [MarshalAs(UnmanagedType.BStr)] string lpszXml, int optimizePdf);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        bool IsGSAvailable();
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        string GetUserName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetMachineName();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PluginsPage GetPluginsPage([MarshalAs(UnmanagedType.BStr)] string printerName);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ChainsManager GetChainsManager([MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// Seven arguments: the printer name, an int hide value, three BSTR strings, and two int
        /// coordinates for the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        void SetNoUI([MarshalAs(UnmanagedType.BStr)] string printerName, int hide, [MarshalAs(UnmanagedType.BStr)] string imagePath, [MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string url, int textLeft, int textTop);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AddonsManager GetAddonsManager([MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// Takes the same seven arguments as SetNoUI in the same order. Then it adds urlLeft and
        /// urlTop, so a call can move from one method to the other by adding two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void SetNoUIEx([MarshalAs(UnmanagedType.BStr)] string printerName, int hide, [MarshalAs(UnmanagedType.BStr)] string imagePath, [MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string url, int textLeft, int textTop, int urlLeft, int urlTop);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetInstallFolder([MarshalAs(UnmanagedType.BStr)] string printerName);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSinglePage();
        /// <summary>
        /// DispId 0x2a = 42 is the highest in IPort. Unlike most members it takes a real bool along
        /// with the printer name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        void EnableEvents([MarshalAs(UnmanagedType.BStr)] string printerName, bool enable);
    }

    /// <summary>
    /// The component calls into this interface rather than being called through it. A receiver gets
    /// each notification by DispId, 1 for start and 2 for end.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("94133756-39DB-430B-9A7F-C8FD74603BBA"), ComImport]
    public interface IPortEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartDocPort();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEndDocPort();
    }

    /// <summary>
    /// ComImport with a class GUID makes `new JpgPageClass()` create the COM object through
    /// CoCreateInstance with that CLSID. ClassInterfaceType.None means no class interface is
    /// generated, so members are reached through IJpgPage or JpgPage.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B4738F4F-840D-4171-BB87-4A3472A77118"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class JpgPageClass : IJpgPage, JpgPage
    {
        /// <summary>
        /// A virtual extern with no body: the runtime routes the call to the created COM object by
        /// DispId 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// The class DispIds run 7 to 13 and then jump to 0x11 (17) for ApplyEsf. Dispatch does not
    /// need contiguous numbers, because each call is looked up by its exact value.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5E269D5E-688D-4D8D-A98D-C8570AC6E9DB"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LayoutPageClass : ILayoutPage, LayoutPage
    {
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern short GetPaperSizeCount();
        /// <summary>
        /// Results come back through the four ref parameters, which the runtime copies back after
        /// the call. C# requires each ref argument to be an assigned variable, so callers must set
        /// them, for example to null and 0.0, before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern bool GetPaperSizeParams(short index, [MarshalAs(UnmanagedType.BStr)] ref string sizeName, ref double paperWidth, ref double paperHeigth, [MarshalAs(UnmanagedType.BStr)] ref string sizeUnit);
        /// <summary>
        /// Maps a size name to a short index. That index is the type that GetPaperSizeParams and
        /// DeletePaperSize accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern short GetPaperSizeIndex([MarshalAs(UnmanagedType.BStr)] string sizeName);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DeletePaperSize(short index);
        /// <summary>
        /// Width and height go across as doubles, with the unit as a separate BSTR, mirroring the
        /// values GetPaperSizeParams returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern bool AppendPaperSize([MarshalAs(UnmanagedType.BStr)] string sizeName, double paperWidth, double paperHeight, [MarshalAs(UnmanagedType.BStr)] string sizeUnit);
        /// <summary>
        /// Takes a printer name and a file path, both as BSTRs; its DispId 0x11 is 17.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ApplyEsf([MarshalAs(UnmanagedType.BStr)] string printerName, [MarshalAs(UnmanagedType.BStr)] string esfPath);
    }

    /// <summary>
    /// Same creation pattern as JpgPageClass: `new` creates the COM object by this CLSID, and its
    /// members are reached through IPclPage or PclPage.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A79DAF3B-D61A-48CA-8385-0E1FE71651D4"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PclPageClass : IPclPage, PclPage
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReadSettings();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteSettings();
        /// <summary>
        /// DispId 4 here matches the WriteSettingsEx slot in IPsPage, but it belongs to a different
        /// interface and type-library entry.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteSettingsEx(int jobID);
    }
}
