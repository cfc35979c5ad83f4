/*
 * Proxy for the COM class behind the PsPage interface. Its settings calls use DispIds 2 to 4, and
 * these numbers, not the method names, are what late-bound callers dispatch on. Each call reaches
 * the COM object unchanged.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("229BB0B2-EDB4-4E82-9CB4-EFDBC645A93B"), ComImport]
    public class PsPageClass : IPsPage, PsPage
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void WriteSettingsEx([In] int jobID);
    }
}
