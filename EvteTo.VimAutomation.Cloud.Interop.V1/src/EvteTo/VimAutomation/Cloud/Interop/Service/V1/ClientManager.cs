using System;
using System.Collections.Generic;
using System.Net.Security;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.Service.V1
{
   /// <summary>
   /// The vCloud core service. This component is a holder of all service interfaces 
   /// and contains any other co part of service instance management. 
   /// </summary>
   public interface CICoreServiceInterop : ComponentServiceInterop
   {
	   /// <summary>
	   /// <para>Gets the client manager.</para>
	   /// </summary>
	   ClientManager ClientManager { get; }
   }
   /// <summary>
   /// An interface for a vCloud Client manager.
   /// </summary>
   public interface ClientManager
   {
	   /// <summary>
	   /// Clients representing the connection to one or more vCD servers.
	   /// </summary>
	   List<CIClient> ClientList { get; }

	   /// <summary>
	   /// Gets <see cref="CIClient" /> instance by connection id.
	   /// </summary>
	   /// <param name="connectionId">The id of connection this client manages.</param>
	   /// <returns>A <see cref="CIClient" /> instance if such exists, null otherwise.</returns>
	   CIClient GetClientByConnectionId(string connectionId);

	   /// <summary>
	   /// Gets the connection id of <see cref="CIClient" /> instance by connection server url and 
	   /// organization and username.
	   /// </summary>
	   /// <returns>Connection id if such a client exists null otherwise.</returns>
	   string GetClientConnectionId(string serverUrl, int port, string organization, string username);
	   /// <summary>
	   /// Creates and connects a new CIClient instance.
	   /// </summary>
	   /// <param name="serverUrl">The url of the server.</param>
	   /// <param name="protocol">The protocol used to connect to the server.</param>
	   /// <param name="organization">The organization to connect to if any.</param>
	   /// <param name="username">The username to login with.</param>
	   /// <param name="password">The password to login with.</param>
	   /// <param name="certificateValidationCallback">Delegate that defines the logic used to validate the certificate.</param>
	   /// <returns>The newly created CIServerInterop instance.</returns>
	   CIServerInterop ConnectCloudServer(string serverUrl, string protocol, int port, 
		   string organization, string username, string password, 
		   RemoteCertificateValidationCallback certificateValidationCallback);

	   /// <overloads>Creates a connection using the specified user credentials.</overloads>
	   /// <summary>
	   /// Creates and connects a new CIClient instance authenticating with a session id.
	   /// </summary>
	   /// <param name="serverUrl">The url of the server.</param>
	   /// <param name="protocol">The protocol used to connect to the server.</param>
	   /// <param name="sessionId">The session id to used to log in.</param>
	   /// <param name="certificateValidationCallback">Delegate that defines the logic used to validate the certificate.</param>
	   /// <returns>The newly created CIServerInterop instance.</returns>
	   CIServerInterop ConnectCloudServer(string serverUrl, string protocol, int port,
		   string sessionId, RemoteCertificateValidationCallback certificateValidationCallback);
   }
}
