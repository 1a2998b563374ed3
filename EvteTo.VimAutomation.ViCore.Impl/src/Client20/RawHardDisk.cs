using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for rawHardDisk data object.
    /// </summary>
    public interface RawHardDiskImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.VirtualDevice,
        EvteTo.VimAutomation.Types.HardDisk,
        EvteTo.VimAutomation.Types.RawHardDisk,
        HardDiskImpl,
        VirtualDeviceImpl
    {
        /// <summary>
        /// Value of the "DeviceName" property of the native data object.
        /// </summary>
        string DeviceName { get; }
        /// <summary>
        /// Value of the "ScsiCanonicalName" property of the native data object.
        /// </summary>
        string ScsiCanonicalName { get; }
    }
}
