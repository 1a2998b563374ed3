namespace EvteTo.VimAutomation.Cis.Nsxt.Interop.V1
{
   using System.Security;

   using EvteTo.VimAutomation.Cis.Core.Interop.V1;
   using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
   
   /// <summary>
   /// The NSX-T client manager interface.
   /// </summary>
   public interface NsxtClientManager : CisClientManagerBase
   {
      /// <summary>
      /// Connect to the specified NSX-T system.
      /// </summary>
      /// <param name="server">Server.</param>
      /// <param name="port">Port.</param>
      /// <param name="userName">User name.</param>
      /// <param name="password">Password.</param>
      /// <param name="remoteCertificateValidationHandler">Certificate validation handler.</param>
      /// <returns>The NSX-T server object.</returns>
      NsxtServerInterop ConnectNsxtServer(string server, int port, string userName, SecureString password,
         IServerCertificateValidationHandler remoteCertificateValidationHandler);
   }
}
