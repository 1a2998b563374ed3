/*
 * Connects to a cloud server with credentials and a certificate check, disconnects, and reports
 * the session state: server name, URI, session key and logged-in user.
 */
namespace EvteTo.VimAutomation.PCloud.Interop.V1.Service
{
    using System;
    using System.Net.Security;

    public interface ConnectivityService
    {
        /// <summary>
        /// The callback accepts or rejects the server certificate.
        /// </summary>
        void ConnectCloudServer(string serverUrl, string username, string password, RemoteCertificateValidationCallback certificateValidationCallback);

        void ConnectCloudServer(string serverUrl, string username, string password, bool onDemand, RemoteCertificateValidationCallback certificateValidationCallback);

        void Disconnect();

        void AssertIsConnected();

        bool IsConnected { get; }

        string ServerName { get; }

        Uri ServiceUri { get; }

        string SessionKey { get; }

        string LoggedInUser { get; }
    }
}
