/*
 * Puts the raw access token into a header whose name is fixed at construction, with no prefix. The
 * base class decides when a token exists. For example, the name X-Token and the token abc give the
 * header X-Token: abc.
 */
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.util;

namespace evteto.vapi.inner.protocol.client.rest.authn
{
    /// <summary>
    /// This can be used to append HTTP header authorization Header to every request
    /// </summary>
    public class CustomHeaderAuthenticationAppender : HeaderAuthenticationAppenderBase
    {
        private readonly string headerName;

        public CustomHeaderAuthenticationAppender(string headerName)
        {
            // Empty names are rejected as well as null ones, both with ArgumentNullException.
            if (string.IsNullOrEmpty(headerName)) {
                throw new System.ArgumentNullException("HeaderName is null or empty");
            }
            this.headerName = headerName;
        }

        protected override void AppendAuthenticationHeader(HttpRequest request, string token)
        {
            Utils.ValidateNotNull(request, "request cannot be null");
            Utils.ValidateNotNull(token, "token cannot be null");
            request.AddHeader(headerName, token);
        }
    }
}
