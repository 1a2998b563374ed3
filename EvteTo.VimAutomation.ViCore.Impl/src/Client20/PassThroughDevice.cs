using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for passThroughDeviceImpl data object.
    /// </summary>
    public interface PassThroughDeviceImpl :
        EvteTo.VimAutomation.Types.PassThroughDevice,
        EvteTo.VimAutomation.Types.VIObjectCore
    {
        /// <summary>
        /// Value of the "VendorName" property of the native data object.
        /// </summary>
        string VendorName { get; }
        /// <summary>
        /// Value of the "Name" property of the native data object.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Value of the "VMId" property of the native data object.
        /// </summary>
        string VMId { get; }
        /// <summary>
        /// Value of the "VMHostId" property of the native data object.
        /// </summary>
        string VMHostId { get; }
        /// <summary>
        /// Value of the "Key" property of the native data object.
        /// </summary>
        Nullable<int> Key { get; }
    }
}
