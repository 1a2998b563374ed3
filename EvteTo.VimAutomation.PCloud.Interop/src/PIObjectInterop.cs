namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    using EvteTo.VimAutomation.PCloud.Types.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1;

    /// <summary>
    /// A named cloud object together with the client that produced it.
    /// </summary>
    public interface PIObjectInterop : PIObject, PIObjectCoreInterop, NamedObjectInterop
    {
    }
}
