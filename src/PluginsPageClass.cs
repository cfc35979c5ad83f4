/*
 * Proxy for a COM plugins page. Besides the read and write calls shared with the format pages,
 * here under DispIds 3 to 5, it reports a count of chains and gives a chain's name by index. The
 * runtime forwards every one of these calls to the COM object.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("57081544-2FCA-42FD-B7BA-2D1707D4A54C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class PluginsPageClass : IPluginsPage, PluginsPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void WriteSettingsEx([In] int jobID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern short GetChainsCount();
        /// <summary>
        /// The index is a 16-bit short, the same type as the count that GetChainsCount returns, so
        /// an int counter must be cast. The name comes back as a BSTR converted to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetChainName([In] short chainIndex);
    }
}
