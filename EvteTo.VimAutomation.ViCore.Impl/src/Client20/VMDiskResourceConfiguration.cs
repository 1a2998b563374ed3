using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for virtualDiskBandwidthConfigurationSpecImpl data object.
    /// </summary>
    public interface VMDiskResourceConfigurationImpl :
        EvteTo.VimAutomation.Types.VMDiskResourceConfiguration
    {
        /// <summary>
        /// Value of the "Key" property of the native data object.
        /// </summary>
        int Key { get; }
        /// <summary>
        /// Value of the "NumDiskShares" property of the native data object.
        /// </summary>
        int NumDiskShares { get; }
        /// <summary>
        /// Value of the "DiskSharesLevel" property of the native data object.
        /// </summary>
        SharesLevel DiskSharesLevel { get; }
    }
}
