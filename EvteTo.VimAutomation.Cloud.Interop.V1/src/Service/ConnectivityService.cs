/*
 * Declares the connection contract. Two ConnectCloudServer overloads log in, one with
 * organization, user name and password, the other with a session id. The contract also covers
 * Disconnect, assertion checks and read-only details of the session.
 */
using System;
using System.Net.Security;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// A parameterless predicate that returns bool.
   /// </summary>
   public delegate bool CheckStoppingDelegate();

   public interface ConnectivityService
   {
	   void ConnectCloudServer(string serverUrl, string protocol, int port, 
		   string organization, string username, string password, 
		   RemoteCertificateValidationCallback certificateValidationCallback);
	   void ConnectCloudServer(string serverUrl, string protocol, int port, 
		   string sessionId, RemoteCertificateValidationCallback certificateValidationCallback);
	   void Disconnect();
	   void AssertIsConnected();
	   bool IsConnected { get; }
	   string ServerName { get; }
	   string ServiceUri { get; }
	   string SessionKey { get; }
	   string LoggedInUser { get; }
	   string Org { get; }
	   string ConnectedOrgId { get; }
	   CIUserType CIUserType { get; }
	   int Port { get; }
	   string Version { get; }
	   void AssertUserIsSysAdmin(string cmdName);
	   /// <summary>
	   /// revision defaults to null and minor is nullable, so a call such as IsApiVersion(5, 1)
	   /// leaves revision unset, and minor may also be null.
	   /// </summary>
	   bool IsApiVersion(int major, int? minor, int? revision = null);
	   bool IsApiVersionSupported(int major, int? minor, int? revision);
   }
}
