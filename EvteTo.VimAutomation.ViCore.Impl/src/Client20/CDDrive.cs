using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for cDDrive data object.
    /// </summary>
    public interface CDDriveImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.VirtualDevice,
        EvteTo.VimAutomation.Types.CDDrive,
        VirtualDeviceImpl
    {
        /// <summary>
        /// Value of the "IsoPath" property of the native data object.
        /// </summary>
        string IsoPath { get; }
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
