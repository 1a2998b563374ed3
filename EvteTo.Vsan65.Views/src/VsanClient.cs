namespace EvteTo.Vsan65.Views
{
    /// <summary>
    /// The connection the vSAN views send their calls through.
    /// </summary>
    public interface VsanClient
    {
        /// <summary>
        /// The vSAN health port; built on first use from the VI session it joins.
        /// </summary>
        VsanApi_650.VsanhealthPortType VsanService { get; }

        /// <summary>
        /// Whether the service speaks the urn:vsan namespace instead of urn:vim25.
        /// </summary>
        bool IsVsanNamespace { get; }
    }
}
