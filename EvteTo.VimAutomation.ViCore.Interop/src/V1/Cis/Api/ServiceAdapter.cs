namespace EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api
{
   /// <summary>
   /// Base of the classes that implement a <see cref="CisServiceFacade"/> over a Cis service.
   /// </summary>
   public abstract class ServiceAdapter : CisServiceFacade
   {
   }
}
