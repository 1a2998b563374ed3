/*
 * Static entry points that turn a security context into SAML authentication data, leaving every
 * check to SamlAuthenticationData.CreateInstance, and that wrap an OAuth access token in an
 * OAuthSecurityContext.
 */
using evteto.vapi.security;
using evteto.vapi.core;

namespace evteto.vapi.dsig
{
    public sealed class SecurityContextFactory
    {
        public static SamlAuthenticationData ParseSamlSecurityContext(ExecutionContext.SecurityContext securityContext)
        {
            return SamlAuthenticationData.CreateInstance(securityContext);
        }

        public static ExecutionContext.SecurityContext CreateOAuthSecurityContext(char[] accessToken) {
            return new OAuthSecurityContext(accessToken);
        }
    }
}
