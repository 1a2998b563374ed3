/*
 * Extends the base connection contract with a session secret and three Login overloads. The
 * overloads match the ConnectCisServer overloads of the client manager: user and password, an
 * existing session secret, or an SSO token with a private key.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface CisConnectionService : CisConnectionServiceBase
    {
        /// <summary>
        /// Will populate the session secret with the encrypted session secret.
        /// </summary>
        char[] SessionId { get; }

        /// <summary>
        /// The password arrives as a SecureString rather than a plain string.
        /// </summary>
        void Login(string serverUrl, int port, string user, SecureString password, IServerCertificateValidationHandler certificateValidationCallback);

        void Login(string serverUrl, int port, string sessionSecret, IServerCertificateValidationHandler certificateValidationCallback);

        void Login(Uri vapiServiceUrl, XmlElement rawSsoToken, AsymmetricAlgorithm privateKey, IServerCertificateValidationHandler certificateValidationCallback);
    }
}
