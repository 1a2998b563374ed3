namespace EvteTo.VimAutomation.Srm.Impl.V1
{
   using System;
   using System.Net;
   using System.Threading;
   using System.Web.Services.Protocols;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Srm.Impl.Resources;
   using EvteTo.VimAutomation.Srm.Interop.V1;

   /// <summary>
   /// Connection state of one SRM client: keeps the session alive with a periodic call, checks
   /// the connection against the server and ends the session.
   /// </summary>
   public class SrmConnectivityServiceImpl : SrmConnectivityService
   {
      /// <summary>
      /// Time between two keep-alive calls.
      /// </summary>
      internal static TimeSpan KeepAliveInterval = TimeSpan.FromMinutes(5);

      private readonly SrmClientImpl _client;
      private readonly object _sync = new object();
      private Timer _keepAliveTimer;
      private bool _isConnected;

      public SrmConnectivityServiceImpl(SrmClientImpl client)
      {
         _client = client;
      }

      public string ServerAddress
      {
         get { return _client.SrmClient.HostName; }
      }

      public int Port
      {
         get { return _client.SrmClient.Port; }
      }

      public bool IsConnected
      {
         get
         {
            lock (_sync)
            {
               return _isConnected;
            }
         }
      }

      /// <summary>
      /// Marks the session as live and starts (or restarts) the periodic keep-alive call. A
      /// keep-alive call that fails marks the connection as not connected and stops the calls.
      /// </summary>
      public void StartSessionKeepAlive()
      {
         lock (_sync)
         {
            StopKeepAliveTimer();
            _isConnected = true;
            _keepAliveTimer = new Timer(KeepAlive, null, KeepAliveInterval, KeepAliveInterval);
         }
      }

      /// <summary>
      /// Makes a call with the session to the server; throws with a message asking for a new
      /// connection when the client was disconnected or the server no longer answers.
      /// </summary>
      public void TryVerifyIsConnected()
      {
         if (IsConnected)
         {
            try
            {
               _client.SrmClient.RetrieveContent();
               return;
            }
            catch (WebException)
            {
               MarkDisconnected();
            }
            catch (SoapException)
            {
               MarkDisconnected();
            }
         }
         throw new InvalidOperationException(Strings.Srm_SrmConnectivityServiceImpl_TryVerifyIsConnected_NotConnected);
      }

      /// <summary>
      /// Ends the session at the server, stops the keep-alive and removes the connection from the
      /// open connections. A failing logout (server gone, session expired) still disconnects.
      /// </summary>
      public void Disconnect()
      {
         var wasConnected = IsConnected;
         MarkDisconnected();
         if (wasConnected)
         {
            try
            {
               _client.SrmClient.GetSrmServiceInstance().LogoutLocale();
            }
            catch (WebException)
            {
            }
            catch (SoapException)
            {
            }
         }
         CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(_client.ConnectionId);
      }

      private void KeepAlive(object state)
      {
         try
         {
            _client.SrmClient.RetrieveContent();
         }
         catch (Exception)
         {
            MarkDisconnected();
         }
      }

      private void MarkDisconnected()
      {
         lock (_sync)
         {
            _isConnected = false;
            StopKeepAliveTimer();
         }
      }

      private void StopKeepAliveTimer()
      {
         if (_keepAliveTimer != null)
         {
            _keepAliveTimer.Dispose();
            _keepAliveTimer = null;
         }
      }
   }
}
