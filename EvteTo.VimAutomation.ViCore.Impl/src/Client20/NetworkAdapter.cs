using System;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for networkAdapter data object.
    /// </summary>
    public interface NetworkAdapterImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.VirtualDevice,
        EvteTo.VimAutomation.Types.NetworkAdapter,
        VirtualDeviceImpl
    {
        /// <summary>
        /// Value of the "MacAddress" property of the native data object.
        /// </summary>
        string MacAddress { get; }
        /// <summary>
        /// Value of the "WakeOnLanEnabled" property of the native data object.
        /// </summary>
        bool WakeOnLanEnabled { get; }
        /// <summary>
        /// Value of the "NetworkName" property of the native data object.
        /// </summary>
        string NetworkName { get; }
        /// <summary>
        /// Value of the "Type" property of the native data object.
        /// </summary>
        VirtualNetworkAdapterType Type { get; }
    }
}
