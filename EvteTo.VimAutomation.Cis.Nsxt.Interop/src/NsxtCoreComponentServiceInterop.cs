namespace EvteTo.VimAutomation.Cis.Nsxt.Interop.V1
{
   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

   /// <summary>
   /// Provides access to the component management services of the NSX-T Core component.
   /// </summary>
   public interface NsxtCoreComponentServiceInterop : ComponentServiceInterop
   {
      /// <summary>
      /// Gets the client manager for the NSX-T Core component.
      /// </summary>
      NsxtClientManager ClientManager { get; }
   }
}
