/*
 * Proxy for the COM class behind the PdfPage interface. Each call goes straight to the COM object,
 * since the methods have no managed bodies. Its DispIds are 30 to 32 (0x1f is 31 and 0x20 is 32),
 * not the 4 to 6 of the PCX page, and they must match the COM side.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4BC312B8-83FA-4B51-87AD-0F064E3361F9"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PdfPageClass : IPdfPage, PdfPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void WriteSettingsEx([In] int jobID);
    }
}
