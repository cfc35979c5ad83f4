/*
 * Declares COM interfaces that managed code uses to drive an external object model through
 * IDispatch, so each call is resolved by its DispId number rather than by method name or
 * declaration order. Add-ons are reached through a manager that hands out item objects, and each
 * item reports its name, its extension list and its property list. Chains of plugins are managed
 * by name strings. A set of settings pages share a read and write pair, and most of them also have
 * a variant that takes a job id. Lists are walked by getting a count first and then calling an
 * index-based getter.
 */
namespace eDocPort32
{

    using System;

    using System.Runtime.CompilerServices;

    using System.Runtime.InteropServices;


    /// <summary>
    /// Describes one add-on. Both its extensions and its properties are reached by a short index.
    /// Property values are read and written together with a printer name string.
    /// </summary>
    [Guid("6180D822-8FB0-4D69-BDD0-BE5696DF37DD")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IAddonItem
    {

        /// <summary>
        /// The BSTR the object returns is turned into a managed string by the marshaller. Only
        /// DispId 1 decides which member is invoked: renaming the method changes nothing, but
        /// changing the number calls a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(1)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetName();

        /// <summary>
        /// Counts and indexes in these interfaces are 16-bit shorts, so no index can go past 32767.
        /// Call this first to learn how many GetExtensionName indexes to loop over.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(2)]

        short GetExtensionCount();

        /// <summary>
        /// The index is passed as a 16-bit integer. Check it against the count from
        /// GetExtensionCount before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(3)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetExtensionName(short index);

        /// <summary>
        /// Takes no arguments and returns a string. It uses its own DispId, 4, separate from the
        /// indexed extension list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetInputExtension();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetOutputExtension();

        /// <summary>
        /// Returns the property count as a short. Call it before GetPropertyName, GetPropertyValue
        /// or SetPropertyValue to get the range of usable indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        short GetPropertyCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(7)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetPropertyName(short index);

        /// <summary>
        /// The printer name travels with the index, so the same property index can be read under
        /// different printer names.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(8)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetPropertyValue(short index, [MarshalAs(UnmanagedType.BStr)] string printerName);

        /// <summary>
        /// The argument order here is index, value, printer name, while the getter takes index then
        /// printer name. Both strings are BSTRs, so swapping them still compiles and silently sends
        /// the wrong text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(9)]

        void SetPropertyValue(short index, [MarshalAs(UnmanagedType.BStr)] string value, [MarshalAs(UnmanagedType.BStr)] string printerName);

        /// <summary>
        /// Takes the same short index type as GetExtensionName, under DispId 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(10)]

        void SetExtensionIndex(short index);
    }

    /// <summary>
    /// Entry point for add-ons. Get the count from GetAddonCount, then fetch each entry with
    /// GetAddon.
    /// </summary>
    [Guid("E607B0CA-8C0B-4793-A83F-4F087723B774")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IAddonsManager

    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(1)]

        short GetAddonCount();

        /// <summary>
        /// The returned interface pointer is wrapped by the runtime and exposed through the
        /// AddonItem type, not IAddonItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(2)]

        [return: MarshalAs(UnmanagedType.Interface)]

        AddonItem GetAddon(short index);

        /// <summary>
        /// Returns a 16-bit integer, not a bool, so callers must treat the result as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(3)]

        short IsPDFOptimizerAvailable();
    }

    /// <summary>
    /// The BMP settings page uses DispIds 4, 5 and 6. Other pages reuse the same method names with
    /// different numbers, so one interface declaration cannot stand in for another.
    /// </summary>
    [Guid("10D1EF0E-4829-41D5-8E29-26F0027A21D5")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IBmpPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        void WriteSettings();

        /// <summary>
        /// The job id is a 32-bit int, unlike the 16-bit indexes used elsewhere in these
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Chains are identified by name string. Plugins are listed overall by index and inside a chain
    /// by chain name plus index. The usual order is count, then name by index, then calls keyed by
    /// that name.
    /// </summary>
    [Guid("24C0CA75-D14E-41E0-82E3-521CF6BF0CCD")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IChainsManager
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(2)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(3)]

        void WriteSettings();

        /// <summary>
        /// Counts all plugins, not those of one chain. For a single chain, use GetChainPluginsCount
        /// with the chain name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        short GetPluginsCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetPluginName(short pluginIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        short GetChainsCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(7)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetChainDescription([MarshalAs(UnmanagedType.BStr)] string chainName);

        /// <summary>
        /// Maps an index to a chain name. That name is the key every other chain method expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(8)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetChainName(short chainIndex);

        /// <summary>
        /// Scoped to the named chain. Its result bounds the pluginIndex passed to
        /// GetChainPluginName.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(9)]

        short GetChainPluginsCount([MarshalAs(UnmanagedType.BStr)] string chainName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(10)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetChainPluginName([MarshalAs(UnmanagedType.BStr)] string chainName, short pluginIndex);

        /// <summary>
        /// Both names are BSTRs. Which chain is affected depends only on the oldName string passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(11)]

        void RenameChain([MarshalAs(UnmanagedType.BStr)] string oldName, [MarshalAs(UnmanagedType.BStr)] string newName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(12)]

        void SetChainDescription([MarshalAs(UnmanagedType.BStr)] string chainName, [MarshalAs(UnmanagedType.BStr)] string chainDescription);

        /// <summary>
        /// Removes a plugin by name, not by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(13)]

        void RemoveChainPlugin([MarshalAs(UnmanagedType.BStr)] string chainName, [MarshalAs(UnmanagedType.BStr)] string pluginName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(14)]

        void AppendChainPlugin([MarshalAs(UnmanagedType.BStr)] string chainName, [MarshalAs(UnmanagedType.BStr)] string pluginName);

        /// <summary>
        /// The position is a short. The chain and the plugin are both picked out by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(15)]

        void SetChainPluginPosition([MarshalAs(UnmanagedType.BStr)] string chainName, [MarshalAs(UnmanagedType.BStr)] string pluginName, short pluginPosition);

        /// <summary>
        /// Creates a chain from a name and a description string in one call. SetChainDescription
        /// can change the description later.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(16)]

        void CreateChain([MarshalAs(UnmanagedType.BStr)] string chainName, [MarshalAs(UnmanagedType.BStr)] string chainDescription);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(17)]

        void DeleteChain([MarshalAs(UnmanagedType.BStr)] string chainName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(18)]

        void DeleteAllChains();

        /// <summary>
        /// Both the flag passed in and the result are 16-bit integers, not bools.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(19)]

        short SetChainDeleteDocumentAfterProcessing([MarshalAs(UnmanagedType.BStr)] string chainName, short deleteDocument);

        /// <summary>
        /// Takes a short flag that applies to the manager as a whole, not to one chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(20)]

        void SetAskForPluginsChain(short askChain);
    }

    /// <summary>
    /// Page with the read and write trio at DispIds 8, 9 and 10.
    /// </summary>
    [Guid("624B29DF-FD5B-40F5-A0B9-BDC0D0B6EE47")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IDestinationPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(8)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(9)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(10)]

        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Unlike most pages, this one has no job-id WriteSettings variant. It adds a call that takes
    /// two path strings instead.
    /// </summary>
    [Guid("BBEDBB37-C7C6-4D4E-9660-837CDAE549C5")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IDocumentPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(10)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(11)]

        void WriteSettings();

        /// <summary>
        /// Both paths are passed as BSTRs, in the order DLL path then library path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(12)]

        void SetGhostscriptPaths([MarshalAs(UnmanagedType.BStr)] string dllPath, [MarshalAs(UnmanagedType.BStr)] string libPath);
    }

    [Guid("47D0BBB1-1928-4DCF-9113-117DA6C8B127")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IEpsPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(2)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(3)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void WriteSettingsEx(int jobID);
    }

    [Guid("2C75AACB-EBFF-4A33-9501-951EF803B025")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IJpgPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Lists paper sizes by count and index, and can also look up an index from a size name. It has
    /// no job-id write variant.
    /// </summary>
    [Guid("D1E5E74C-7913-4161-966A-39F14528226E")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface ILayoutPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(7)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(8)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(9)]

        short GetPaperSizeCount();

        /// <summary>
        /// The name, width, height and unit are by-ref arguments, so the caller passes variables
        /// the object can write into. The bool result comes back separately from these values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(10)]

        bool GetPaperSizeParams(short index, [MarshalAs(UnmanagedType.BStr)] ref string sizeName, ref double paperWidth, ref double paperHeigth, [MarshalAs(UnmanagedType.BStr)] ref string sizeUnit);

        /// <summary>
        /// The reverse of GetPaperSizeParams: it takes a size name and returns a short index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(11)]

        short GetPaperSizeIndex([MarshalAs(UnmanagedType.BStr)] string sizeName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(12)]

        bool DeletePaperSize(short index);

        /// <summary>
        /// Width and height are doubles, paired with a unit string that travels alongside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(13)]

        bool AppendPaperSize([MarshalAs(UnmanagedType.BStr)] string sizeName, double paperWidth, double paperHeight, [MarshalAs(UnmanagedType.BStr)] string sizeUnit);

        /// <summary>
        /// Uses DispId 17 after 13. DispIds need not be contiguous, and each one must match the
        /// object's own dispatch number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(17)]

        void ApplyEsf([MarshalAs(UnmanagedType.BStr)] string printerName, [MarshalAs(UnmanagedType.BStr)] string esfPath);
    }

    /// <summary>
    /// PCL page with the read and write trio at DispIds 2, 3 and 4.
    /// </summary>
    [Guid("49EEFDFE-96CB-4CDF-B77E-C152EBB16B8B")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IPclPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(2)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(3)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void WriteSettingsEx(int jobID);
    }

    [Guid("49E9B5EC-CE57-4369-96A7-9094536A00B6")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IPcxPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// The PDF page puts the same trio at DispIds 30, 31 and 32.
    /// </summary>
    [Guid("10AF9331-7FAB-48FE-92EB-F62155ADD587")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IPdfPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(30)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(31)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(32)]

        void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Also exposes chain listing. Here GetChainsCount is DispId 6 and GetChainName is 7, while
    /// IChainsManager uses 6 and 8 for the same names. Copying a member between the two without
    /// fixing its number would invoke a different member.
    /// </summary>
    [Guid("6D3AEAAC-D0CF-4A1F-B21A-AEA4C846893E")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IPluginsPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(3)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        void WriteSettingsEx(int jobID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        short GetChainsCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(7)]

        [return: MarshalAs(UnmanagedType.BStr)]

        string GetChainName(short chainIndex);
    }

    /// <summary>
    /// PNG page with the read and write trio at DispIds 4, 5 and 6, the same numbers as the BMP,
    /// JPG and PCX pages.
    /// </summary>
    [Guid("F2EF361A-23AC-4923-BA22-C367B3384924")]

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]

    [ComImport()]

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface IPngPage
    {

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(4)]

        void ReadSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(5)]

        void WriteSettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]

        [DispId(6)]

        void WriteSettingsEx(int jobID);
    }
}
