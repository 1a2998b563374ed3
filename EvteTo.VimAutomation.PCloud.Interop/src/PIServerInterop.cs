namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    using EvteTo.VimAutomation.PCloud.Types;

    /// <summary>
    /// A connected server as registered with the core connection service; its Id is the
    /// connection id.
    /// </summary>
    public interface PIServerInterop : PIServer, PIObjectInterop
    {
    }
}
