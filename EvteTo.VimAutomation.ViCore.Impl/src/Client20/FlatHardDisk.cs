using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for flatHardDisk data object.
    /// </summary>
    public interface FlatHardDiskImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.VirtualDevice,
        EvteTo.VimAutomation.Types.HardDisk,
        EvteTo.VimAutomation.Types.FlatHardDisk,
        HardDiskImpl,
        VirtualDeviceImpl
    {
        /// <summary>
        /// Value of the "StorageFormat" property of the native data object.
        /// </summary>
        VirtualDiskStorageFormat StorageFormat { get; }
    }
}
