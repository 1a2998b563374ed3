using System;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.dsig;
using evteto.vapi.security;
using evteto.vapi.util.security;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;


namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
    /// <summary>
    /// A session with the vAPI endpoint: a login creates a session through the session service
    /// with the given credentials, and every later call carries the session id.
    /// </summary>
    public class CisConnectionServiceImpl : CisConnectionServiceBaseImpl, CisConnectionService
    {
        public const string SessionServiceId = "com.evteto.cis.session";
        public const string SessionCreateOperation = "create";
        public const string SessionGetOperation = "get";
        public const string SessionDeleteOperation = "delete";

        private const string OperationInputName = "operation-input";

        public char[] SessionId { get; private set; }

        public void Login(string serverUrl, int port, string user, SecureString password, IServerCertificateValidationHandler certificateValidationCallback)
        {
            // The password copy is cleared in the finally block, after success or failure.
            var passwordChars = ToCharArray(password);
            try
            {
                OpenConnection(BuildServiceUri(serverUrl, port), user, new UserPassSecurityContext(user, passwordChars), certificateValidationCallback);
                CreateSession();
            }
            finally
            {
                Array.Clear(passwordChars, 0, passwordChars.Length);
            }
        }

        public void Login(string serverUrl, int port, string sessionSecret, IServerCertificateValidationHandler certificateValidationCallback)
        {
            // No user is known yet; ReadSessionUser fills it from the session info.
            OpenConnection(BuildServiceUri(serverUrl, port), null, new SessionSecurityContext(sessionSecret), certificateValidationCallback);

            // The session must still be alive on the server; its info names the user it belongs to.
            ReadSessionUser("Cis_ConnectionService_Login_InvalidSession", "Reusing the session");
            // SessionId and IsConnected are set only after the server has confirmed the session.
            // ReadSessionUser closes the connection and throws otherwise.
            SessionId = sessionSecret.ToCharArray();
            IsConnected = true;
        }

        public void Login(Uri vapiServiceUrl, XmlElement rawSsoToken, AsymmetricAlgorithm privateKey, IServerCertificateValidationHandler certificateValidationCallback)
        {
            OpenConnection(BuildServiceUri(vapiServiceUrl.AbsoluteUri, vapiServiceUrl.Port), null, new SamlTokenSecurityContext(new SamlToken(rawSsoToken), privateKey), certificateValidationCallback);
            CreateSession();
            // The token does not name the user here; the new session's info does.
            ReadSessionUser("Cis_ConnectionService_Login_Failed", "Login");
        }

        /// <summary>
        /// Deletes the session on the server and closes the connection, also when the server
        /// refuses the delete.
        /// </summary>
        public override void Logout()
        {
            try
            {
                if (IsConnected)
                {
                    // If the delete throws, the finally block still clears the id and closes the
                    // connection before the exception propagates.
                    Invoke(SessionServiceId, SessionDeleteOperation, new StructValue(OperationInputName));
                }
            }
            finally
            {
                if (SessionId != null)
                {
                    // Zeroed in place, so a caller holding this array sees zeros.
                    // CisServerImpl.SessionSecret hands out a string copy instead.
                    Array.Clear(SessionId, 0, SessionId.Length);
                    SessionId = null;
                }
                CloseConnection();
            }
        }

        private void CreateSession()
        {
            var result = Invoke(SessionServiceId, SessionCreateOperation, new StructValue(OperationInputName));
            if (!result.Success)
            {
                // The connection is closed before the throw, so a failed login leaves nothing
                // open.
                CloseConnection();
                throw CreateServerException("Cis_ConnectionService_Login_Failed", ErrorCategory.AuthenticationError, "Login", result.Error);
            }

            SessionId = GetSessionId(result.Output);
            if (SessionId == null)
            {
                CloseConnection();
                throw new EvteTo.VimAutomation.Cis.Core.Types.V1.CisException(
                    "Cis_ConnectionService_Login_NoSession",
                    ErrorCategory.InvalidResult,
                    string.Format("Login on '{0}' returned no session id.", ServiceUri));
            }
            // From here on, calls carry the session id instead of the login credentials.
            SetSecurityContext(new SessionSecurityContext(SessionId));
            IsConnected = true;
        }

        /// <summary>
        /// Sets User from the info of the current session; fails when the server knows no such
        /// session.
        /// </summary>
        private void ReadSessionUser(string errorId, string action)
        {
            var result = Invoke(SessionServiceId, SessionGetOperation, new StructValue(OperationInputName));
            if (!result.Success)
            {
                CloseConnection();
                throw CreateServerException(errorId, ErrorCategory.AuthenticationError, action, result.Error);
            }
            var info = result.Output as StructValue;
            // Without a "user" field, User keeps its previous value.
            if (info != null && info.HasField("user"))
            {
                User = info.GetString("user");
            }
        }

        private static char[] GetSessionId(IDataValue output)
        {
            var secret = output as SecretValue;
            if (secret != null)
            {
                // The clone keeps Logout's Array.Clear from zeroing the array held by the
                // SecretValue.
                return (char[])secret.Value.Clone();
            }
            var text = output as StringValue;
            // Any other output type gives null, which CreateSession reports as returning no
            // session id.
            return text == null ? null : text.Value.ToCharArray();
        }
    }
}
