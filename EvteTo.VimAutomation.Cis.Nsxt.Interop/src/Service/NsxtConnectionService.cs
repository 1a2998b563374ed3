namespace EvteTo.VimAutomation.Cis.Nsxt.Interop.V1.Service
{
   using System.Security;

   using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
   using EvteTo.VimAutomation.Common.Interop.V1.Certificate;

   /// <summary>
   /// Manages the NSX-T server connection.
   /// </summary>
   public interface NsxtConnectionService : CisConnectionServiceBase
   {
      /// <summary>
      /// Connect to the specified NSX-T system.
      /// </summary>
      /// <param name="serverUrl">Server URL.</param>
      /// <param name="port">Server port.</param>
      /// <param name="user">User name.</param>
      /// <param name="password">The password.</param>
      /// <param name="certificateValidationCallback">Certificate validation callback.</param>
      void Login(string serverUrl, int port, string user, SecureString password,
         IServerCertificateValidationHandler certificateValidationCallback);

      /// <summary>
      /// Gets the password.
      /// </summary>
      SecureString Password { get; set; }
   }
}
