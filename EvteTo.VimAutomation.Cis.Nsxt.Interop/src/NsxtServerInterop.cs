namespace EvteTo.VimAutomation.Cis.Nsxt.Interop.V1
{
   using EvteTo.VimAutomation.Cis.Core.Interop.V1;

   /// <summary>
   /// The NSX-T server object returned on connect; its Uid names the connection the client is
   /// found by, and CisClientManagerBase.DisconnectCisServer takes it like a Cis server.
   /// </summary>
   public interface NsxtServerInterop : CisServerInterop
   {
   }
}
