/*
 * Writes the access token as a bearer credential in the Authorization header; a token abc gives
 * the value Bearer abc. The base class supplies the token only for OAuth contexts.
 */
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.util;

namespace evteto.vapi.inner.protocol.client.rest.authn
{
    public class OauthAuthenticationAppender : HeaderAuthenticationAppenderBase
    {
        protected override void AppendAuthenticationHeader(HttpRequest request, string token)
        {
            Utils.ValidateNotNull(request, "request cannot be null");
            Utils.ValidateNotNull(token, "token cannot be null");

            string authHeader = string.Format("Bearer {0}", token);
            request.AddHeader("Authorization", authHeader);
        }
    }
}
