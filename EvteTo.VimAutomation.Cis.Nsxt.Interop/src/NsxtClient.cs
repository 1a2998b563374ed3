namespace EvteTo.VimAutomation.Cis.Nsxt.Interop.V1
{
   using EvteTo.VimAutomation.Cis.Core.Interop.V1;
   using EvteTo.VimAutomation.Cis.Nsxt.Interop.V1.Service;

   /// <summary>
   /// NSX-T CLI client facade.
   /// </summary>
   /// <remarks>
   /// Per the Facade design pattern (http://en.wikipedia.org/wiki/Facade_pattern), this interface defines a centralized
   /// set of services for NSX-T CLI.
   /// </remarks>
   public interface NsxtClient : CisClientBase
   {
      /// <summary>
      /// Gets the connection service.
      /// </summary>
      NsxtConnectionService ConnectionService { get; }
   }
}
