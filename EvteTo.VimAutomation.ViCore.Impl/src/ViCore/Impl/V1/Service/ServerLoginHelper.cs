/*
 * Logs a client in to a server by trying, in a fixed order, a session id, an explicit password,
 * the per-user credential store, Windows integrated authentication and finally an interactive
 * prompt, stopping at the first source that applies. DoLogin owns that order and the fallback
 * rules. Each DoLoginUse helper either logs in the fresh client it was given or returns an already
 * connected client for the same host, port and user, and reports which it did through wasReused. A
 * reused client's RefCount can be raised under a lock on that client, and ReuseExistingClient adds
 * a password check for the user and password path.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Runtime.InteropServices;
   using System.Security;

   using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
   using EvteTo.VimAutomation.Logging.SoapInterceptor;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.Cryptography;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using VimResources = ViCore.Impl.Resources.Strings;

   internal static class ServerLoginHelper
   {
      /// <summary>
      /// Returns either the new VimClient created below or a client the client manager already
      /// holds. user and password are passed by ref because the prompt path can fill them in, and
      /// the caller then sees those values. When every source fails without a connection error, a
      /// ViServerConnectionException about missing credentials is thrown.
      /// </summary>
      public static Interop.V1.VIAutomation DoLogin(
         string serverAddress, 
         int? port, string protocol, 
         ref string user, 
         ref string password, string sessionId, 
         bool incrementConnectionRefCount,
         IServerCertificateValidationHandler certificateValidator,
         out bool wasReused,
         Sdk.Interop.V1.CredentialPromptCallback credentialPromptCallback)
      {
         Interop.V1.VIAutomation client = new VimClient(true);
         wasReused = false;

         LoggingHelper.StartLogging();
         // A null port falls back to the protocol's default port, so every helper below works with
         // a concrete number.
         int portNum = port ?? ClientManagerImpl.GetDefaultProtocolPort(protocol);

         // Note that at this point we're ignoring the other credentials if a SessionId was provided.
         if (!String.IsNullOrEmpty(sessionId))
         {
            client = DoLoginUseSessionId(protocol, sessionId, client, serverAddress, portNum, incrementConnectionRefCount,
               certificateValidator, out wasReused);
         }
         // If a password is specified, login using the user and password.
         else if (password != null)
         {
            client = DoLoginUseUserPass(protocol, serverAddress, portNum, client, incrementConnectionRefCount, password,
               user, certificateValidator, out wasReused);
         }
         else
         {
            // Otherwise, look in the user-specific credential store.
            bool loginSucceeded = false;

            // Other failures from the store are swallowed so the next method is tried. This
            // includes its InvalidOperationException for a missing application data folder and its
            // ViError for a missing user or password. A ViServerConnectionException is rethrown
            // and ends the login.
            try
            {
               DoLoginUseCredentialStore(ref client, serverAddress, portNum, user, protocol, incrementConnectionRefCount,
                  certificateValidator, out wasReused);
               loginSucceeded = true;
            }
            catch (Exception ex)
            {
               if (ex is Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException)
               {
                  throw;
               }
            }

            // Login with Integrated Windows Authentication can be done only on Windows.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && !loginSucceeded && string.IsNullOrEmpty(user))
            {
               try
               {
                  Sdk.Util10.ErrorHandling.ExceptionHelper.WriteVerbose(
                      "ViCore_ServerLoginHelper_DoLogin_Sspi_Started", VimResources.ViCore_ServerLoginHelper_Sspi_Started);

                 client = DoLoginUseSspi(
                     protocol,
                     client,
                     serverAddress,
                     portNum,
                     incrementConnectionRefCount,
                     certificateValidator,
                     out wasReused);

                 Sdk.Util10.ErrorHandling.ExceptionHelper.WriteVerbose(
                     "ViCore_ServerLoginHelper_DoLogin_Sspi_Succeeded", VimResources.ViCore_ServerLoginHelper_Sspi_Succeeded_Message);

                  loginSucceeded = true;
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  Sdk.Util10.ErrorHandling.ExceptionHelper.WriteVerbose(
                      "ViCore_ServerLoginHelper_DoLogin_Sspi_Failed", VimResources.ViCore_ServerLoginHelper_Sspi_Failed_Message);

                  if (ex is Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException)
                  {
                     throw;
                  }
               }
            }

            // The callback runs only when neither the store nor SSPI succeeded, and it may change
            // user. A null password2 means nothing was entered, which leads to the error below.
            if (!loginSucceeded && credentialPromptCallback != null)
            {
               SecureString password2;
               credentialPromptCallback(null, ref user, out password2);

               if(password2 != null)
               {
                  // The entered password is written back to the ref parameter, so the caller
                  // receives it as a plain string. A null user from the prompt makes
                  // DoLoginUseUserPass throw.
                  password = CommonUtil.ConvertSecureStringToString(password2);
                  client = DoLoginUseUserPass(protocol, serverAddress, portNum, client, incrementConnectionRefCount,
                     password, user, certificateValidator, out wasReused);
                  loginSucceeded = true;
               }
            }

            if (!loginSucceeded)
            {
               throw new Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException(
                  "ViCore_Login_CredentialNotFound",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotSpecified,
                  String.Format(VimResources.ViCore_Login_CredentialNotFound, serverAddress));
            }
         }

         return client;
      }

      /// <summary>
      /// Loads the session into the new client first, because the user name needed for the lookup
      /// comes from that session. If the client manager already holds a connected client for that
      /// host, port and user, that client is returned instead; otherwise the new client carrying
      /// the loaded session is returned.
      /// </summary>
      private static Interop.V1.VIAutomation DoLoginUseSessionId(
         string protocol, 
         string sessionId,
         Interop.V1.VIAutomation client, 
         string serverAddress, 
         int portNum, 
         bool incrementConnectionRefCount,
         IServerCertificateValidationHandler certificateValidator,
         out bool wasReused) 
      {
         client.ConnectivityService.LoadSession(protocol, serverAddress, portNum, sessionId, certificateValidator);
         // The lookup key uses the host as parsed by Uri rather than the raw address, the same way
         // the other helpers build it.
         UriBuilder uri = new UriBuilder(protocol, serverAddress, portNum);
         Interop.V1.VIAutomation ls2 = Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(
            Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientConnectionId(uri.Uri.Host, portNum, client.ConnectivityService.CurrentUserSession.UserName));

         if (ls2 != null && ls2.ConnectivityService.IsConnected)
         {
            wasReused = true;
            client = ls2;
            if (incrementConnectionRefCount)
            {
               // RefCount is raised under a lock on the shared client so concurrent logins that
               // reuse it do not lose increments.
               lock (client)
               {
                  client.RefCount++;
               }
            }
         }
         else
         {
            wasReused = false;
         }

         return client;
      }

      /// <summary>
      /// Logs in the specified client with user and password.
      /// </summary>
      private static Interop.V1.VIAutomation DoLoginUseUserPass(
         string protocol, 
         string serverAddress, 
         int portNum, 
         Interop.V1.VIAutomation client, 
         bool incrementConnectionRefCount, 
         string password, 
         string user, 
         IServerCertificateValidationHandler certificateValidator,
         out bool wasReused) 
      {
         // A password without a user cannot be used. This is also reached when the prompt returns
         // a password but no user name.
         if (user == null)
         {
            throw new Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException("ViCore_ClientManager_Login_UserPass_NoUser",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
               VimResources.ViCore_ClientManager_Login_UserPass_NoUser);
         }
         else
         {
            try
            {
               UriBuilder uri = new UriBuilder(protocol, serverAddress, portNum);
               Interop.V1.VIAutomation ls2 = Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(
                  Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientConnectionId(uri.Uri.Host, portNum, user));

               // Refreshing first means the IsConnected check in ReuseExistingClient sees an
               // updated connection state.
               if (ls2 != null)
               {
                  ((ConnectivityServiceImpl)(ls2.ConnectivityService)).RefreshConnectionStatus();
               }

               // An existing client is reused only if it is connected and accepts this password,
               // so a different password for the same user never attaches to that session.
               wasReused = ReuseExistingClient(ls2, ref client, incrementConnectionRefCount, password);

               if (!wasReused)
               {
                  client.ConnectivityService.Login(protocol, serverAddress, portNum, user, password, certificateValidator);

                  // After a fresh login, the lookup is repeated with LoggedInUser, the name the
                  // new session reports, which can find a client the first lookup missed. If it
                  // does, ReuseExistingClient disconnects the new connection and returns the
                  // existing client.
                  ls2 = Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(
                     Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientConnectionId(uri.Uri.Host, portNum, client.ConnectivityService.LoggedInUser));

                  wasReused = ReuseExistingClient(ls2, ref client, incrementConnectionRefCount, password);
               }
            }
            catch (Exception)
            {
               // On any failure, the log collected since StartLogging is drained chunk by chunk
               // into debug output, then the exception is rethrown unchanged. A null or empty
               // ReadLog result ends the loop.
               string sb = LoggingHelper.ReadLog();
               while (!String.IsNullOrEmpty(sb))
               {
                  Sdk.Util10.ErrorHandling.ExceptionHelper.WriteDebug("EvteTo.VimAutomation.ViCore.Impl.V1.Service.DoLoginUseUserPass.WriteDebug", sb);
                  sb = LoggingHelper.ReadLog();
               }

               throw;
            }
         }

         return client;
      }

      /// <summary>
      /// Returns true and swaps client for existingClient when existingClient is non-null,
      /// connected and verifies the password; the replaced client is disconnected first. Otherwise
      /// it returns false and leaves client untouched, including when existingClient is null.
      /// </summary>
      private static bool ReuseExistingClient(
         Interop.V1.VIAutomation existingClient,
         ref Interop.V1.VIAutomation client,
         bool incrementConnectionRefCount,
         string password)
      {
         bool wasReused = false;

         if (existingClient != null && existingClient.ConnectivityService.IsConnected &&
             ((ConnectivityServiceImpl) (existingClient.ConnectivityService)).VerifyUserPassword(password))
         {
            client.ConnectivityService.Disconnect();
            client = existingClient;
            wasReused = true;
            if (incrementConnectionRefCount)
            {
               lock(client)
               {
                  client.RefCount++;
               }
            }
         }

         return wasReused;
      }

      /// <summary>
      /// Connect to the specified server as the specified user.
      /// </summary>
      private static void DoLoginUseCredentialStore(
         ref Interop.V1.VIAutomation client, 
         string serverAddress, 
         int portNum, 
         string user, 
         string protocol, 
         bool incrementConnectionRefCount, 
         IServerCertificateValidationHandler certificateValidator,
         out bool wasReused) 
      {
         // Without an application data folder (where the store keeps its file) there is no
         // per-user store. The plain exception lets DoLogin move on to the next method.
         if (String.IsNullOrEmpty(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)))
         {
            throw new InvalidOperationException(); // This source is effectively unavailable, so return quickly.
         }

         EvteTo.Security.CredentialStore.ICredentialStore store = null;
         // The store is closed in the finally block on every path out of the try, including the
         // ViError thrown when no password is stored.
         try
         {
            // Get the credential store.
            store = EvteTo.Security.CredentialStore.CredentialStoreFactory.CreateCredentialStore();

            // With no user given, the store must hold exactly one user name for this server.
            // Otherwise a ViError is thrown, which DoLogin swallows before moving on to SSPI or
            // the prompt.
            user = GetCredentialStoreUserIfNotSpecified(store, serverAddress, user);

            char[] password = store.GetPassword(serverAddress, user);

            if (password == null) // We didn't find any credentials for this user. Give up.
            {
               // I18N Resource
               throw new Sdk.Types.V1.ErrorHandling.VimException.ViError("Core_GetViServer_DoLoginUseCredentialStore_CouldntFindCredentialsForThisUser",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                  VimResources.Core_GetViServer_DoLoginUseCredentialStore_CouldntFindCredentialsForThisUser,
                  Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Critical,
                  null, null, null, client.ConnectionId);

            }

            UriBuilder uri = new UriBuilder(protocol, serverAddress, portNum);
            Interop.V1.VIAutomation ls2 = Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(
               Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetClientConnectionId(uri.Uri.Host, portNum, user));

            if (ls2 != null)
            {
               ((ConnectivityServiceImpl)(ls2.ConnectivityService)).RefreshConnectionStatus();
            }

            // Unlike the user and password path, a connected client for the same host, port and
            // user is reused here without checking the stored password against it.
            if (ls2 != null && ls2.ConnectivityService.IsConnected)
            {
               wasReused = true;
               client = ls2;
               if (incrementConnectionRefCount)
               {
                  lock(client)
                  {
                     client.RefCount++;
                  }
               }
            }
            else
            {
               wasReused = false;
               // The stored characters become a string only for this login call.
               client.ConnectivityService.Login(protocol, serverAddress, portNum, user, new string(password), certificateValidator);
            }
            // After a reuse or a completed login call, the password characters are zeroed so the
            // array no longer holds the secret.
            Array.Clear(password, 0, password.Length);
         }
         finally
         {
            if(store != null)
            { 
               store.Close();
            }
         }
      }

      /// <summary>
      /// Reuses the first client in ClientList whose configured server and port match and whose
      /// authentication type is SSPI; otherwise logs the new client in with SSPI. The server
      /// comparison is an exact string match on the address, not the Uri host used by the other
      /// helpers.
      /// </summary>
      private static Interop.V1.VIAutomation DoLoginUseSspi(
         string protocol, 
         Interop.V1.VIAutomation client, 
         string serverAddress, 
         int portNum, 
         bool incrementConnectionRefCount, 
         IServerCertificateValidationHandler certificateValidator,
         out bool wasReused) 
      {
         Interop.V1.VIAutomation foundClient = null;

         var viCoreClientList = Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.ClientList;
         foreach (VimClient item in viCoreClientList)
         {
            if (item.Config.Server == serverAddress &&
                item.Config.Port == portNum &&
                item.Config.AuthenticationType == AuthenticationType.SSPI)
            {
               foundClient = item;
               break;
            }
         }

         if (foundClient != null)
         {
            ((ConnectivityServiceImpl)(foundClient.ConnectivityService)).RefreshConnectionStatus();
         }

         if (foundClient != null && foundClient.ConnectivityService.IsConnected)
         {
            wasReused = true;
            client = foundClient;
            if (incrementConnectionRefCount)
            {
               lock (client)
               {
                  client.RefCount++;
               }
            }
         }
         else
         {
            wasReused = false;
            client.ConnectivityService.LoginBySspi(protocol, serverAddress, portNum, certificateValidator);
         }

         return client;
      }

      /// <summary>
      /// Figures out which user to use to connect without a password, for the specified server in the user store
      /// specified by the store parameter.
      /// </summary>
      private static string GetCredentialStoreUserIfNotSpecified(EvteTo.Security.CredentialStore.ICredentialStore store, string serverAddress, string user)
      {
         var users = new List<string>(store.GetUsernames(serverAddress));

         // A given user is returned unchanged without checking it against the stored names; a
         // missing password for it shows up later as GetPassword returning null. Example: with no
         // user and stored names [a], a is used; with [] or [a, b], ViError is thrown.
         if (user == null)
         {
            if (users.Count == 1) // Only one candidate, user
            {
               user = users[0];
            }
            else 
            { 
               // if zero or multiple credentials for this server, the user has to pick one. Give up.
               // I18N Resource
               throw new Sdk.Types.V1.ErrorHandling.VimException.ViError("Core_GetViServer_DoLoginUseCredentialStore_CouldntFindUserCredentialsInCredentialStore",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                  VimResources.Core_GetViServer_DoLoginUseCredentialStore_CouldntFindUserCredentialsInCredentialStore,
                  Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Critical);

            }
         }
         return user;
      }
   }
}
