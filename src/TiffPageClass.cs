/*
 * Proxy for the COM class behind the TiffPage interface. It exposes the same read, write and
 * job-specific write calls as the other pages, under DispIds 9 to 11. The runtime forwards each
 * call, and none of them has a managed body.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("FE933491-BFC7-4627-8B1A-CB55771E49BC"), ComImport]
    public class TiffPageClass : ITiffPage, TiffPage
    {
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void WriteSettingsEx([In] int jobID);
    }
}
