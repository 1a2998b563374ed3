namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    using EvteTo.VimAutomation.PCloud.Types.V1;

    /// <summary>
    /// A billing service group read through a client.
    /// </summary>
    public interface PIServiceGroupInterop : PIServiceGroup, PIObjectInterop
    {
    }
}
