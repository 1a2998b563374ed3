namespace EvteTo.VimAutomation.Cis.Nsxt.Impl.V1
{
   using System.Security;

   using EvteTo.VimAutomation.Cis.Core.Impl.V1;
   using EvteTo.VimAutomation.Cis.Core.Impl.V1.Service;
   using EvteTo.VimAutomation.Cis.Nsxt.Impl.V1.Service;
   using EvteTo.VimAutomation.Cis.Nsxt.Interop.V1;
   using EvteTo.VimAutomation.Cis.Nsxt.Interop.V1.Service;
   using EvteTo.VimAutomation.Common.Interop.V1.Certificate;

   /// <summary>
   /// The service NsxtServiceFactory creates by name: the one NSX-T client manager of the process.
   /// </summary>
   public class NsxtCoreComponentServiceImpl : NsxtCoreComponentServiceInterop
   {
      private readonly NsxtClientManager _clientManager = new NsxtClientManagerImpl();

      /// <summary>
      /// Gets the client manager for the NSX-T Core component.
      /// </summary>
      public NsxtClientManager ClientManager
      {
         get { return _clientManager; }
      }
   }

   /// <summary>
   /// The NSX-T clients; a second connection as the same user to the same system shares the
   /// first client.
   /// </summary>
   public class NsxtClientManagerImpl : CisClientManagerBaseImpl, NsxtClientManager
   {
      public NsxtServerInterop ConnectNsxtServer(string server, int port, string userName, SecureString password,
         IServerCertificateValidationHandler remoteCertificateValidationHandler)
      {
         var connection = new NsxtConnectionServiceImpl();
         connection.Login(server, port, userName, password, remoteCertificateValidationHandler);
         return new NsxtServerImpl(Register(new NsxtClientImpl(connection)));
      }
   }

   /// <summary>
   /// NSX-T client over one connection.
   /// </summary>
   public class NsxtClientImpl : CisClientBaseImpl, NsxtClient
   {
      public NsxtClientImpl(NsxtConnectionServiceImpl connection)
         : base(connection)
      {
         ConnectionService = connection;
      }

      public NsxtConnectionService ConnectionService { get; private set; }
   }

   /// <summary>
   /// The NSX-T server of one client; it holds no session secret.
   /// </summary>
   public class NsxtServerImpl : CisServerImpl, NsxtServerInterop
   {
      public NsxtServerImpl(Core.Interop.V1.CisClientBase client)
         : base(client)
      {
      }
   }
}
