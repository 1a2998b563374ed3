/*
 * Pulls a SAML token and an optional private key out of a generic security context and holds them
 * as a typed pair that cannot be changed afterwards. CreateInstance first checks that the
 * context's authentication scheme is one of the two SAML schemes. It then reads the token and key
 * properties, checks their runtime types, and hands them to the private constructor. That
 * constructor rejects only a null token, so the key may stay null.
 */
using System;
using System.Security.Cryptography;
using evteto.vapi.core;
using evteto.vapi.security;
using evteto.vapi.util.security;

namespace evteto.vapi.dsig
{
    public sealed class SamlAuthenticationData
    {
        public SamlToken SamlToken { get; private set; }
        public AsymmetricAlgorithm PrivateKey { get; private set; }

        private SamlAuthenticationData(SamlToken samlToken, AsymmetricAlgorithm privateKey)
        {
            if (samlToken == null)
            {
                throw new ArgumentNullException("samlToken");
            }
            SamlToken = samlToken;
            PrivateKey = privateKey;
        }

        public static SamlAuthenticationData CreateInstance(ExecutionContext.SecurityContext secContext)
        {
            if (secContext == null)
            {
                throw new ArgumentNullException("secContext");
            }
            // The scheme check passes only when the stored scheme value equals SAML_TOKEN or
            // SAML_BEARER_TOKEN; any other scheme gives an ArgumentException naming secContext.
            if (!secContext.GetProperty(ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID).Equals(StdSecuritySchemes.SAML_TOKEN)
                && !secContext.GetProperty(ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID).Equals(StdSecuritySchemes.SAML_BEARER_TOKEN))
            {
                throw new ArgumentException("Invalid authentication scheme id.", "secContext");
            }
            var samlToken = secContext.GetProperty(SamlTokenSecurityContext.SAML_TOKEN_ID);
            var privateKey = secContext.GetProperty(SamlTokenSecurityContext.PRIVATE_KEY_ID);
            // The token must be present and a SamlToken. The key may be absent, but if present it
            // must be an AsymmetricAlgorithm. These checks mean neither cast in the return
            // statement can fail.
            if (samlToken == null || !(samlToken is SamlToken))
            {
                throw new ArgumentException("Incorrectly constructed security context. SAML token is null or invalid.");
            }
            if (privateKey != null && !(privateKey is AsymmetricAlgorithm))
            {
                throw new ArgumentException("Incorrectly constructed security context. Private key is type is unknown.");
            }
            return new SamlAuthenticationData((SamlToken)samlToken, (AsymmetricAlgorithm)privateKey);
        }
    }
}
