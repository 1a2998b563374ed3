using System;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.protocol.client.http;
using evteto.vapi.security;

namespace evteto.vapi.inner.protocol.client.rest.authn
{
    /// <summary>
    /// This can be used to append HTTP Basic Authorization Header to every request
    /// </summary>
    public class BasicAuthenticationAppender : RequestPreProcessor
    {
        /// <summary>
        /// Logs here include the request URL and method but never the credentials.
        /// </summary>
        private static readonly Logger logger = Logger.GetLogger(typeof(BasicAuthenticationAppender));

        /// <summary>
        /// Add HTTP Basic Authorization header to the request that we are sending to
        /// the server. The username and password will be picked from
        /// {@link SecurityContext} associated with the {@link evteto.vapi.core.ExecutionContext}.
        ///
        /// This method will not append the header if one of the below conditions hold
        /// 1) No Security Context
        /// 2) Authentication Scheme is not HTTP Basic Authentication
        /// 3) Username / Password is not set in the Security context.
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="operationId"></param>
        /// <param name="request"></param>
        /// <param name="parameters"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public HttpRequest Handle(string serviceId, string operationId, HttpRequest request, IDataValue parameters, ExecutionContext context)
        {
            // Every outcome below returns the same request object; it is either unchanged or has
            // one header added.
            logger.Debug(string.Format("Appending HTTP basic authorization header to the request: {0} {1}", request.Url, request.Method));

            var securityContext = context.ExecSecurityContext;
            if (null == securityContext)
            {
                logger.Debug(string.Format("No security context available - Basic Authorization Header will not be added to the request: {0} {1}", request.Url, request.Method));
                return request;
            }

            var authScheme = securityContext.GetProperty(ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID);
            // Equals is called on the scheme constant, so a context without a scheme property
            // simply skips the header instead of throwing.
            if (!StdSecuritySchemes.USER_PASS.Equals(authScheme))
            {
                logger.Debug(string.Format("Security scheme is not user pass - HTTP Basic Authorization Header will not be added to  the request {0} {1}", request.Url, request.Method));
                return request;
            }

            // get username password
            var username = (string)securityContext.GetProperty(UserPassSecurityContext.USER_KEY);
            var passwordValue = securityContext.GetProperty(UserPassSecurityContext.PASSWORD_KEY);
            // The password may be stored as any object; its ToString form is the value that gets
            // sent.
            char[] password = null == passwordValue ? null : passwordValue.ToString().ToCharArray();
            // An empty username or password is still sent; only missing values skip the header.
            if (null == username || null == password)
            {
                logger.Warning(string.Format("Either username or password is missing from " +
                    " security context - HTTP Basic Authorization Header " +
                    " will not be added {0} {1}", request.Url, request.Method));
                return request;
            }
            return addAuthorizationHeader(username, password, request);
        }

        private HttpRequest addAuthorizationHeader(string username, char[] password, HttpRequest request)
        {
            // Basic credentials are "user:password" encoded as UTF-8 then Base64, for example
            // "a:b" becomes "YTpi".
            string ctxString = username + ':' + new string(password);
            string base64Encoded = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ctxString));
            string authHeader = string.Format("Basic {0}", base64Encoded);
            request.AddHeader("Authorization", authHeader);
            logger.Debug("HTTP Basic Authorization header appended successfully to request: {0} {1}", request.Url, request.Method);
            return request;
        }
    }
}
