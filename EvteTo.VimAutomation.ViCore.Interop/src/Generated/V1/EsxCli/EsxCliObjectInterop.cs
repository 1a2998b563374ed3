namespace EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli
{
   public partial interface EsxCliObjectInterop
   {
   }
}
