/*
 * A security context that carries a SAML token and its private key as fixed properties, with the
 * authentication scheme derived from the token's confirmation type. The constructor fills the
 * property map once. GetProperty reads from that map, and GetAllProperties returns a new
 * dictionary, so callers cannot add or remove the stored entries.
 * SamlAuthenticationData.CreateInstance reads the same three keys back.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using evteto.vapi.core;
using evteto.vapi.security;
using evteto.vapi.util;
using evteto.vapi.util.security;

namespace evteto.vapi.dsig
{
    public sealed class SamlTokenSecurityContext : ExecutionContext.SecurityContext
    {
        public static readonly string SAML_TOKEN_ID = "samlToken";
        public static readonly string PRIVATE_KEY_ID = "privateKey";

        private readonly Dictionary<string,Object> properties = new Dictionary<string, object>();

        public SamlTokenSecurityContext(SamlToken samlToken, AsymmetricAlgorithm privateKey)
        {
            if (samlToken == null)
            {
                throw new ArgumentNullException("samlToken");
            }
            // Holder-of-Key tokens map to SAML_TOKEN and need a key. Every other confirmation type
            // maps to SAML_BEARER_TOKEN and may pass a null key, which is still stored under
            // PRIVATE_KEY_ID.
            var isHolderOfKeyToken = samlToken.ConfirmationType == SamlTokenConfirmationType.HOLDER_OF_KEY;
            if (isHolderOfKeyToken && privateKey == null)
            {
                throw new ArgumentNullException("privateKey", "Private key is needed for Holder-of-Key tokens.");
            }

            properties.Add(SAML_TOKEN_ID, samlToken);
            properties.Add(PRIVATE_KEY_ID, privateKey);
            properties.Add(AUTHENTICATION_SCHEME_ID,
                isHolderOfKeyToken ? StdSecuritySchemes.SAML_TOKEN : StdSecuritySchemes.SAML_BEARER_TOKEN);
        }

        /// <summary>
        /// Unknown keys yield null rather than throwing.
        /// </summary>
        public override Object GetProperty(String key)
        {
            if (properties.ContainsKey(key))
            {
                return properties[key];
            }
            return null;
        }

        public override Dictionary<String, Object> GetAllProperties()
        {
            return new Dictionary<String, Object>(properties);
        }
    }
}
