using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli
{
   public partial interface EsxCliMethodHelpInterop : EsxCliMethodHelp
   {
   }
}
