namespace EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk
{
    /// <summary>
    /// Represents a raw Virtual disk
    /// </summary>
    public interface RawVDisk :
       VDisk
    {
       /// <summary>
       /// Gets a system path to the raw device.
       /// </summary>
       string DeviceName { get; }
    }
}
