namespace EvteTo.VimAutomation.Srm.Impl.V1
{
   using System.Diagnostics;

   using EvteTo.VimAutomation.Srm.Interop.V1;
   using EvteTo.VimAutomation.Srm.Views;

   /// <summary>
   /// Client side of one SRM connection: the API client with its session, the connection id and
   /// the user that logged in.
   /// </summary>
   public class SrmClientImpl : SrmClientInterop
   {
      private readonly SrmClient _srmClient;
      private readonly string _connectionId;
      private readonly string _loggedInUser;
      private readonly SrmConnectivityServiceImpl _connectivityService;

      /// <param name="srmClient">API client that holds the session.</param>
      /// <param name="connectionId">Id of the connection, see <see cref="SrmServiceImpl.GetSrmConnectionId"/>.</param>
      /// <param name="loggedInUser">User the session was opened for.</param>
      public SrmClientImpl(SrmClient srmClient, string connectionId, string loggedInUser)
      {
         _srmClient = srmClient;
         _connectionId = connectionId;
         _loggedInUser = loggedInUser;
         _connectivityService = new SrmConnectivityServiceImpl(this);
      }

      /// <summary>
      /// The API client; a reconnect logs in again through this same client.
      /// </summary>
      public SrmClient SrmClient
      {
         [DebuggerStepThrough]
         get { return _srmClient; }
      }

      SrmConnectivityService SrmClientInterop.ConnectivityService
      {
         get { return _connectivityService; }
      }

      public SrmConnectivityServiceImpl ConnectivityService
      {
         [DebuggerStepThrough]
         get { return _connectivityService; }
      }

      public string ConnectionId
      {
         [DebuggerStepThrough]
         get { return _connectionId; }
      }

      public string LoggedInUser
      {
         [DebuggerStepThrough]
         get { return _loggedInUser; }
      }
   }
}
