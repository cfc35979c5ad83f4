/*
 * Managed proxy for a COM class created by its Guid. The methods have no managed bodies, so the
 * runtime forwards each call to the COM object, and DispIds 4 to 6 identify them for late-bound
 * callers. WriteSettingsEx takes an int jobID that WriteSettings lacks.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("CA250193-3203-474F-82E3-136F74D12DAB"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PcxPageClass : IPcxPage, PcxPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void WriteSettingsEx([In] int jobID);
    }
}
