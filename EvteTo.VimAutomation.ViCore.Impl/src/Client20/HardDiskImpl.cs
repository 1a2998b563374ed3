using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

/* Client20 interface extension (wrapper) for hard disk. */

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Shared base for disk wrappers; FlatHardDiskImpl and RawHardDiskImpl extend it, so members
    /// added here must be supplied by every disk kind.
    /// </summary>
    public interface HardDiskImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.VirtualDevice,
        EvteTo.VimAutomation.Types.HardDisk,
        VirtualDeviceImpl
    {
        /// <summary>
        /// Value of the "Persistence" property of the native data object.
        /// </summary>
        PersistencePolicy Persistence { get; }

        /// <summary>
        /// Value of the "DiskType" property of the native data object.
        /// </summary>
        DiskType DiskType { get; }

        /// <summary>
        /// Value of the "Filename" property of the native data object.
        /// </summary>
        string Filename { get; }

        /// <summary>
        /// Value of the "CapacityKB" property of the native data object.
        /// </summary>
        long CapacityKB { get; }
    }
}
