using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for floppyDrive data object.
    /// </summary>
    public interface FloppyDriveImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.VirtualDevice,
        EvteTo.VimAutomation.Types.FloppyDrive,
        VirtualDeviceImpl
    {
        /// <summary>
        /// Value of the "FloppyImagePath" property of the native data object.
        /// </summary>
        string FloppyImagePath { get; }
        /// <summary>
        /// Value of the "HostDevice" property of the native data object.
        /// </summary>
        string HostDevice { get; }
        /// <summary>
        /// Value of the "RemoteDevice" property of the native data object.
        /// </summary>
        string RemoteDevice { get; }
    }
}
