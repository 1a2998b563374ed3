namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;
    using EvteTo.VimAutomation.PCloud.Types.V1;

    /// <summary>
    /// A datacenter of a subscription connection; it hands out a cloud director session through
    /// <see cref="CIServerRelatedObject.GetVCDSession"/>.
    /// </summary>
    public interface PIDatacenterInterop : PIDatacenter, PIObjectInterop, CIServerRelatedObject
    {
    }
}
