using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli
{
   public partial interface EsxCliInterop : global::EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli, VIObjectCoreInterop
   {
   }
}
