namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage
{
   public partial interface IScsiHbaSendTargetInterop : IScsiHbaTargetInterop
   {
   }
}
