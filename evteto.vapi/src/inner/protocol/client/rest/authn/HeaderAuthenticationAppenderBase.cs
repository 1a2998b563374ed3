/*
 * Adds an authentication header to outgoing HTTP requests, using the OAuth access token in the
 * security context. Handle is the pre-processor entry point: it passes the execution context's
 * security context to Authenticate. Authenticate checks the scheme and the token type, then calls
 * the subclass's AppendAuthenticationHeader with the token as a string. A missing context, another
 * scheme or a token that is not a char array only logs, leaving the request as it was.
 */
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.protocol.client.http;
using evteto.vapi.security;

namespace evteto.vapi.inner.protocol.client.rest.authn
{
    public abstract class HeaderAuthenticationAppenderBase : RequestPreProcessor, IHttpRequestAuthenticator
    {
        public static readonly Logger logger = Logger.GetLogger(typeof(HeaderAuthenticationAppenderBase));
        /// <summary>
        /// This method appends the authentication header if the security context
        /// has oauth fields set.
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="operationId"></param>
        /// <param name="request"></param>
        /// <param name="parameters"></param>
        /// <param name="executionContext"></param>
        /// <returns></returns>
        public HttpRequest Handle(string serviceId, string operationId, HttpRequest request, IDataValue parameters, ExecutionContext executionContext) {
            // Authenticate changes the request in place, so the caller gets back the same
            // instance, with or without the header.
            Authenticate(request, executionContext.ExecSecurityContext);
            return request;
        }
        public void Authenticate(HttpRequest httpRequest, ExecutionContext.SecurityContext securityContext)
        {
            if (null == securityContext)
            {
                logger.Debug("Authentication header will not be added");
                return;
            }

            var authScheme = securityContext.GetProperty(ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID);
            logger.Debug("Authentication scheme is {0}.", authScheme);
            // Equals is called on the OAUTH constant, so a null scheme value simply fails the
            // comparison.
            if (StdSecuritySchemes.OAUTH.Equals(authScheme)) {
                // The token is read under the literal key accessToken and must be a char array,
                // the form CreateOAuthSecurityContext takes it in. A string stored there is
                // treated as corrupted.
                var token = securityContext.GetProperty("accessToken");
                if (token is char[])
                {
                    AppendAuthenticationHeader(httpRequest, new string((char[])token));
                } else
                {
                    logger.Warning("OAuth token in SecurityContext is corrupted");
                }
            } else
            {
                logger.Warning("No authentication added to request - authentication scheme {0} is not supported", authScheme);
            }
        }

        /// <summary>
        /// This method appends the authentication header based on the token
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        protected abstract void AppendAuthenticationHeader(HttpRequest request, string token);
    }
}
