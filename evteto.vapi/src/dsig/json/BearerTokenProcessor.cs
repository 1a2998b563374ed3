/*
 * Serializes SAML bearer-token security contexts into a property map for JSON. It claims the
 * bearer scheme by case-insensitive name and emits the scheme id plus the token's string form.
 */
using evteto.vapi.core;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;
using System;
using System.Collections.Generic;
using evteto.vapi.dsig;
using evteto.vapi.util.security;

namespace evteto.vapi.dsig.json
{
    public sealed class BearerTokenProcessor : SecurityContextProcessor
    {
        public override bool IsSchemeSupported(string requestedScheme)
        {
            return requestedScheme.Equals(StdSecuritySchemes.SAML_BEARER_TOKEN, StringComparison.CurrentCultureIgnoreCase);
        }
        public override Dictionary<string, object> GetSecurityContextProperties(ExecutionContext.SecurityContext secContext)
        {
            var propertyMap = new Dictionary<string, object>();
            propertyMap.Add(JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.SAML_BEARER_TOKEN);
            // If the context holds no value under this key, the cast gives null and the
            // TokenString access throws. A value of another type makes the cast itself throw.
            SamlToken samlToken = (SamlToken)secContext.GetProperty(JsonSecurityContextSerializer.SAML_TOKEN_KEY);
            propertyMap.Add(SamlTokenSecurityContext.SAML_TOKEN_ID, samlToken.TokenString);
            return propertyMap;
        }
    }
}
