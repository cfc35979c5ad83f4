/*
 * Proxy for the COM class behind the PngPage interface, created under its own Guid. The same three
 * settings calls are forwarded unchanged to the COM object, with DispIds 4 to 6, the same numbers
 * as on the PCX page.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("86BF75DC-4D44-493D-BB04-2F14218DE265"), ComImport]
    public class PngPageClass : IPngPage, PngPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void WriteSettingsEx([In] int jobID);
    }
}
