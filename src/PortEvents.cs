/*
 * Connects COM connection-point events to .NET delegates and declares COM class wrappers whose
 * methods the runtime forwards to the underlying COM objects. IPortEvents_EventProvider finds the
 * IPortEvents connection point the first time a handler is added. For each added handler it
 * Advises a new IPortEvents_SinkHelper and keeps that helper in a list. COM then calls the helper,
 * which invokes the stored delegate. Removing a handler Unadvises its helper, and when the last
 * helper goes the connection point is released so the next add starts over. The remaining classes
 * map each method to a DispId, and their extern bodies are supplied by the runtime's COM interop.
 */
namespace eDocPort32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IPortEvents_SinkHelper : IPortEvents
    {
        /// <summary>
        /// Holds the cookie that Advise writes when this sink is connected, and Unadvise needs it
        /// to disconnect. It stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// COM calls this when the source raises the start event. A helper created by
        /// add_OnEndDocPort leaves this delegate null, so the null check makes the call do nothing.
        /// Each helper carries exactly one handler.
        /// </summary>
        public void OnStartDocPort() {
            if (m_OnStartDocPortDelegate != null)
                m_OnStartDocPortDelegate();
        }

        /// <summary>
        /// Mirrors OnStartDocPort for the end event. Helpers created for start handlers leave this
        /// delegate null and ignore the call.
        /// </summary>
        public void OnEndDocPort() {
            if (m_OnEndDocPortDelegate != null)
                m_OnEndDocPortDelegate();
        }

        /// <summary>
        /// Assigned by add_OnStartDocPort after Advise returns. remove_OnStartDocPort finds the
        /// helper to drop by comparing this field with Equals.
        /// </summary>
        public IPortEvents_OnStartDocPortEventHandler m_OnStartDocPortDelegate;

        public IPortEvents_OnEndDocPortEventHandler m_OnEndDocPortDelegate;

        /// <summary>
        /// Internal, so outside the assembly only the provider builds helpers. Both delegates start
        /// null, which means a helper answers no event until one is assigned.
        /// </summary>
        internal IPortEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnStartDocPortDelegate = null;
            m_OnEndDocPortDelegate = null;
        }
    }

    internal sealed partial class IPortEvents_EventProvider : IPortEvents_Event, IDisposable
    {
        /// <summary>
        /// Calls Init lazily, both on the first add and after the last remove has released the
        /// connection point. A new helper and a new connection are made on every call. Adding the
        /// same handler twice therefore makes two connections, and the handler runs twice per
        /// event. The delegate is assigned after Advise, so an event arriving in that gap meets a
        /// null delegate and is dropped by the null check.
        /// </summary>
        public void add_OnStartDocPort(IPortEvents_OnStartDocPortEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }
                IPortEvents_SinkHelper sinkHelper = new IPortEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnStartDocPortDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose start delegate equals the handler, so one call
        /// undoes one add. For example, a handler added twice keeps one connection after one
        /// remove. An unknown handler, or a list still null because nothing was ever added, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OnStartDocPort(IPortEvents_OnStartDocPortEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++) {
                        IPortEvents_SinkHelper helper = (IPortEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnStartDocPortDelegate != null) && (helper.m_OnStartDocPortDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other sinks still use the connection point, so it stays open and the
                            // scan ends here because the match is already handled.
                            if (m_aEventSinkHelpers.Count > 0)
                                break;
                            
                            // No more sinks, release the connectionpoint
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Clearing the connection point makes the next add call Init again,
                            // which fetches a fresh connection point.
                            m_ConnectionPoint = null;
                            // Setting the list to null makes later removes skip the loop until an
                            // add recreates the list through Init.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnStartDocPort, except that the handler is stored in the end-event
        /// delegate. The two event kinds share one connection point and one helper list.
        /// </summary>
        public void add_OnEndDocPort(IPortEvents_OnEndDocPortEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    this.Init();
                }
                IPortEvents_SinkHelper sinkHelper = new IPortEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnEndDocPortDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same steps as remove_OnStartDocPort, but it matches on the end-event delegate. The last
        /// removal of either kind releases the shared connection point, and this includes a start
        /// handler's removal leaving no helpers.
        /// </summary>
        public void remove_OnEndDocPort(IPortEvents_OnEndDocPortEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++) {
                        IPortEvents_SinkHelper helper = (IPortEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnEndDocPortDelegate != null) && (helper.m_OnEndDocPortDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // At least one sink, of either event kind, remains, so the shared
                            // connection point must stay alive.
                            if (m_aEventSinkHelpers.Count > 0)
                                break;
                            
                            // No more sinks, release the connectionpoint
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Together with the next line, this returns the provider to its state
                            // before Init.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container. No connection point is looked up until a handler is added.
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IPortEvents_EventProvider(System.Object connectionPointContainer) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Looks up the connection point by the GUID on the IPortEvents interface type. It also
        /// creates a new empty helper list, which discards any list left from before.
        /// </summary>
        private void Init() {
            System.Guid eventsGuid = typeof(IPortEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Runs the instance's non-public Finalize method through reflection. SuppressFinalize then
        /// stops the garbage collector from running finalization again later.
        /// </summary>
        public void Dispose() {
            typeof(IPortEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once in the constructor. Init queries it each time a connection point is needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one IPortEvents_SinkHelper per added handler. It is null before the first add and
        /// after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Non-null exactly while the list is non-null. Both are set in Init and cleared together
        /// in the remove methods.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Coclass wrapper identified by its GUID. ClassInterfaceType.None exposes only the listed
    /// interfaces, and each extern method is routed by the runtime to the COM object.
    /// </summary>
    [ComImport, Guid("CD819A5A-122E-43A9-9F38-63A9DCDBC753"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ActionPageClass : IActionPage, ActionPage
    {
        /// <summary>
        /// The DispIds 6 to 8 on this class match those declared on IActionPage, which keeps
        /// late-bound and early-bound calls on the same members.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReadSettings();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettings();
        /// <summary>
        /// Same as WriteSettings but takes a job identifier, which is passed to the COM object as a
        /// 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Exposes one add-on through index-based getters. Strings are marshalled as BSTRs, and counts
    /// and indexes are 16-bit shorts.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("952CA73B-20CD-4006-AFDB-3CF44ED7D9E7"), ClassInterface(ClassInterfaceType.None)]
    public class AddonItemClass : IAddonItem, AddonItem
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetName();
        /// <summary>
        /// Returns the count that GetExtensionName's index argument is meant to range over.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetExtensionCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetExtensionName(short index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetInputExtension();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetOutputExtension();
        /// <summary>
        /// Returns the count that GetPropertyName, GetPropertyValue and SetPropertyValue index
        /// over.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern short GetPropertyCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetPropertyName(short index);
        /// <summary>
        /// The value is read in the context of the given printer name, so the same index may give
        /// different values for different printers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern string GetPropertyValue(short index, [In, MarshalAs(UnmanagedType.BStr)] string printerName);
        /// <summary>
        /// Writes the value at the given property index, scoped by printer name just as
        /// GetPropertyValue reads it.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPropertyValue(short index, [In, MarshalAs(UnmanagedType.BStr)] string value, [MarshalAs(UnmanagedType.BStr), In] string printerName);
        /// <summary>
        /// Passes a short extension index to the COM object, the same index type the extension
        /// getters use.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetExtensionIndex(short index);
    }

    /// <summary>
    /// Lists add-ons by short index. GetAddon returns the AddonItem interface, marshalled as a COM
    /// interface pointer.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E43B1F74-17BC-47B9-B609-8F30B96F17EB"), ClassInterface(ClassInterfaceType.None)]
    public class AddonsManagerClass : IAddonsManager, AddonsManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern short GetAddonCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern AddonItem GetAddon(short index);
        /// <summary>
        /// Returns a short rather than a bool, and the COM object decides its values.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short IsPDFOptimizerAvailable();
    }

    /// <summary>
    /// Page wrapper with the same Read, Write and WriteSettingsEx trio as ActionPageClass, but here
    /// it uses DispIds 4 to 6.
    /// </summary>
    [ComImport, Guid("856B5F17-0372-4ED5-B1D0-73CBEA0F8188"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class BmpPageClass : IBmpPage, BmpPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void ReadSettings();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Manages named chains of plugins. Chains are addressed by name in most calls, and
    /// GetChainName maps a short index to a name. Plugins appear by index in the global list and by
    /// name within a chain.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A80295CD-057A-4769-BEA1-074BBC9570BC"), ClassInterface(ClassInterfaceType.None)]
    public class ChainsManagerClass : IChainsManager, ChainsManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ReadSettings();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettings();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetPluginsCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetPluginName(short pluginIndex);
        /// <summary>
        /// Returns the count that GetChainName's chainIndex argument is meant to range over.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetChainsCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetChainDescription([MarshalAs(UnmanagedType.BStr), In] string chainName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetChainName(short chainIndex);
        /// <summary>
        /// Returns the count of plugins in the named chain, which is the range GetChainPluginName's
        /// pluginIndex argument is meant to cover.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetChainPluginsCount([MarshalAs(UnmanagedType.BStr), In] string chainName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern string GetChainPluginName([In, MarshalAs(UnmanagedType.BStr)] string chainName, short pluginIndex);
        /// <summary>
        /// Identifies the chain by oldName, so callers holding the old name must switch to newName
        /// for later calls.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RenameChain([MarshalAs(UnmanagedType.BStr), In] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void SetChainDescription([In, MarshalAs(UnmanagedType.BStr)] string chainName, [MarshalAs(UnmanagedType.BStr), In] string chainDescription);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveChainPlugin([In, MarshalAs(UnmanagedType.BStr)] string chainName, [In, MarshalAs(UnmanagedType.BStr)] string pluginName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void AppendChainPlugin([In, MarshalAs(UnmanagedType.BStr)] string chainName, [In, MarshalAs(UnmanagedType.BStr)] string pluginName);
        /// <summary>
        /// Moves a plugin, identified by name within the named chain, to the given short position.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetChainPluginPosition([MarshalAs(UnmanagedType.BStr), In] string chainName, [In, MarshalAs(UnmanagedType.BStr)] string pluginName, short pluginPosition);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CreateChain([MarshalAs(UnmanagedType.BStr), In] string chainName, [MarshalAs(UnmanagedType.BStr), In] string chainDescription);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChain([MarshalAs(UnmanagedType.BStr), In] string chainName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void DeleteAllChains();
        /// <summary>
        /// Takes and returns shorts rather than bools, and the meaning of the returned value is set
        /// by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern short SetChainDeleteDocumentAfterProcessing([In, MarshalAs(UnmanagedType.BStr)] string chainName, short deleteDocument);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void SetAskForPluginsChain(short askChain);
    }

    /// <summary>
    /// Page wrapper using DispIds 8 to 10 for the same settings trio as the other page classes.
    /// </summary>
    [ComImport, Guid("C2AE95BC-BCCF-4B7D-86D3-355D04F3EC41"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DestinationPageClass : IDestinationPage, DestinationPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void ReadSettings();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Has no WriteSettingsEx. It adds SetGhostscriptPaths, which passes a DLL path and a library
    /// path as BSTRs.
    /// </summary>
    [ComImport, Guid("013C77E8-6889-45A9-921E-19FDDCC430EE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DocumentPageClass : IDocumentPage, DocumentPage
    {
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReadSettings();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void SetGhostscriptPaths([MarshalAs(UnmanagedType.BStr), In] string dllPath, [In, MarshalAs(UnmanagedType.BStr)] string libPath);
    }

    /// <summary>
    /// Page wrapper using DispIds 2 to 4 for the settings trio.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("BE529FE4-013F-4626-A4A6-BB6568F134D9"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EpsPageClass : IEpsPage, EpsPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ReadSettings();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettings();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteSettingsEx(int jobID);
    }

    /// <summary>
    /// Dispatch-only interface, so calls go through IDispatch::Invoke by DispId rather than through
    /// vtable slots. The DispIds must match the COM object's type information.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("7B927134-5F29-41A8-9FAD-8CE3217E57CA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IActionPage
    {
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReadSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void WriteSettings();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void WriteSettingsEx(int jobID);
    }
}
