namespace EvteTo.VimAutomation.Cis.Nsxt.Impl.V1.Service
{
   using System;
   using System.Security;

   using evteto.vapi.security;
   using EvteTo.VimAutomation.Cis.Core.Impl.V1.Service;
   using EvteTo.VimAutomation.Cis.Nsxt.Interop.V1.Service;
   using EvteTo.VimAutomation.Common.Interop.V1.Certificate;

   /// <summary>
   /// Manages the NSX-T server connection. NSX-T keeps no vAPI session: every call carries the
   /// user name and the password, so setting <see cref="Password"/> changes what later calls send.
   /// </summary>
   public class NsxtConnectionServiceImpl : CisConnectionServiceBaseImpl, NsxtConnectionService
   {
      /// <summary>
      /// The key of the connection's relative name in the Uids of its objects.
      /// </summary>
      public const string NsxtServerDnKey = "NsxtServer";

      private SecureString _password;

      protected override string ConnectionDnKey
      {
         get { return NsxtServerDnKey; }
      }

      /// <summary>
      /// Connect to the specified NSX-T system.
      /// </summary>
      public void Login(string serverUrl, int port, string user, SecureString password,
         IServerCertificateValidationHandler certificateValidationCallback)
      {
         _password = password;
         OpenConnection(BuildServiceUri(serverUrl, port), user, new UserPassSecurityContext(user, ToCharArray(password)),
            certificateValidationCallback);
         IsConnected = true;
      }

      /// <summary>
      /// Gets or sets the password the calls are made with.
      /// </summary>
      public SecureString Password
      {
         get { return _password; }
         set
         {
            _password = value;
            if (ApiStubConfiguration != null)
            {
               SetSecurityContext(new UserPassSecurityContext(User, ToCharArray(value)));
            }
         }
      }
   }
}
