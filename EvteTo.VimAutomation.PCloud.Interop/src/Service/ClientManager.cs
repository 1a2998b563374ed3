/*
 * Keeps a list of clients, finds one by connection id or by server and user, and connects to a
 * server, with or without onDemand.
 */
using System.Collections.Generic;
using System.Net.Security;

namespace EvteTo.VimAutomation.PCloud.Interop.V1.Service
{
    public interface ClientManager
    {
        List<PIClient> ClientList { get; }

        PIClient GetClientByConnectionId(string connectionId);

        string GetClientConnectionId(string serverUrl, string username);

        PIServerInterop ConnectPIServer(string serverUrl, string username, string password, RemoteCertificateValidationCallback certificateValidationCallback);

        /// <summary>
        /// The callback decides whether the server's TLS certificate is accepted.
        /// </summary>
        PIServerInterop ConnectPIServer(string serverUrl, string username, string password, bool onDemand, RemoteCertificateValidationCallback certificateValidationCallback);
    }
}
