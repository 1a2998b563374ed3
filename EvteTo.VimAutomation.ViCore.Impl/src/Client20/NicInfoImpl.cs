using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Common;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for nicInfo data object.
    /// </summary>
    public interface NicInfoImpl :
        EvteTo.VimAutomation.Types.NicInfo
    {
        /// <summary>
        /// Value of the "Connected" property of the native data object.
        /// </summary>
        bool Connected { get; }
        /// <summary>
        /// Value of the "Device" property of the native data object.
        /// </summary>
        NetworkAdapter Device { get; }
        /// <summary>
        /// Value of the "IPAddress" property of the native data object.
        /// </summary>
        string[] IPAddress { get; }
        /// <summary>
        /// Value of the "MacAddress" property of the native data object.
        /// </summary>
        string MacAddress { get; }
        /// <summary>
        /// Value of the "NetworkName" property of the native data object.
        /// </summary>
        string NetworkName { get; }
    }
}
