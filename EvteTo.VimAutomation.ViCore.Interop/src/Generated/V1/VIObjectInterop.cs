namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface VIObjectInterop : VIObjectCoreInterop, NamedObjectInterop, global::EvteTo.VimAutomation.Sdk.Types.V1.VIObject
   {
   }
}
