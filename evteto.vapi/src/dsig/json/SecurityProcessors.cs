/*
 * Turns the security context of an execution into a dictionary of properties, each tagged with its
 * scheme id: a session id, a user name with its password, or a SAML token with a timestamp. Each
 * processor claims its scheme by a case-insensitive name match in IsSchemeSupported. The signing
 * processor also overrides Process. It builds the properties once and inserts them into the
 * request. It then signs the canonical JSON of that result with the token's private key. Finally
 * it adds the signature to the same properties and inserts them into the original request again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using evteto.vapi.core;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;

namespace evteto.vapi.dsig.json {
   /// <summary>
   /// Sends the session id of a SESSION security context.
   /// </summary>
   public sealed class JsonSessionProcessor : SecurityContextProcessor {
      /// <summary>
      /// requestedScheme must not be null, since Equals is called on it. The match ignores case
      /// under the current culture, so any casing of the scheme name is accepted.
      /// </summary>
      public override bool IsSchemeSupported(string requestedScheme) {
         return requestedScheme.Equals(StdSecuritySchemes.SESSION, StringComparison.CurrentCultureIgnoreCase);
      }

      public override Dictionary<string, object> GetSecurityContextProperties(ExecutionContext.SecurityContext secContext) {
         // Unlike the user-pass processor, the result of NewInstance is used without a null check.
         var session = SessionSecurityContext.NewInstance(secContext);
         return new Dictionary<string, object> {
            { JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.SESSION },
            { SessionSecurityContext.SESSION_ID_KEY, session.SessionId }
         };
      }
   }

   /// <summary>
   /// Sends the user name and password of a USER_PASS security context.
   /// </summary>
   public sealed class JsonUserPassProcessor : SecurityContextProcessor {
      public override bool IsSchemeSupported(string requestedScheme) {
         return requestedScheme.Equals(StdSecuritySchemes.USER_PASS, StringComparison.CurrentCultureIgnoreCase);
      }

      public override Dictionary<string, object> GetSecurityContextProperties(ExecutionContext.SecurityContext secContext) {
         var userPass = UserPassSecurityContext.GetInstance(secContext);
         if (userPass == null) {
            throw new ArgumentException("The security context holds no user name.");
         }
         return new Dictionary<string, object> {
            { JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.USER_PASS },
            { UserPassSecurityContext.USER_KEY, userPass.GetProperty(UserPassSecurityContext.USER_KEY) },
            { UserPassSecurityContext.PASSWORD_KEY, userPass.GetProperty(UserPassSecurityContext.PASSWORD_KEY) }
         };
      }
   }

   /// <summary>
   /// Signs requests made with a holder-of-key SAML token. The security context carries the
   /// token and a timestamp; the canonical form of the request holding that context is signed
   /// with the private key (RS256 for RSA keys, ES256 for EC keys) and the signature is added.
   /// </summary>
   public sealed class JsonSigningProcessor : SecurityContextProcessor {
      /// <summary>
      /// Gives milliseconds and a literal Z. Formatting with InvariantCulture keeps digits and
      /// separators the same under every culture, and the value is always taken from UtcNow.
      /// </summary>
      private const string TimestampFormat = "yyyy-MM-dd'T'HH:mm:ss.fff'Z'";

      public override bool IsSchemeSupported(string requestedScheme) {
         return requestedScheme.Equals(StdSecuritySchemes.SAML_TOKEN, StringComparison.CurrentCultureIgnoreCase);
      }

      public override Dictionary<string, object> GetSecurityContextProperties(ExecutionContext.SecurityContext secContext) {
         var authData = SamlAuthenticationData.CreateInstance(secContext);
         // Both timestamp strings come from this single UTC reading, and expiry is that instant
         // plus TS_DEF_OFFSET minutes.
         DateTime created = DateTime.UtcNow;
         return new Dictionary<string, object> {
            { JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.SAML_TOKEN },
            { JsonSecurityContextSerializer.TIMESTAMP_KEY, new Dictionary<string, object> {
                  { JsonSecurityContextSerializer.TS_CREATED_KEY, created.ToString(TimestampFormat, CultureInfo.InvariantCulture) },
                  { JsonSecurityContextSerializer.TS_EXPIRES_KEY,
                    created.AddMinutes(JsonSecurityContextSerializer.TS_DEF_OFFSET).ToString(TimestampFormat, CultureInfo.InvariantCulture) }
               } },
            { JsonSecurityContextSerializer.SAML_TOKEN_KEY, authData.SamlToken.TokenString }
         };
      }

      public override byte[] Process(byte[] request, Dictionary<string, object> metadata) {
         // With no security context, or a scheme other than SAML token, the request bytes are
         // returned unchanged and nothing is signed.
         ExecutionContext.SecurityContext secContext = GetSecurityContext(metadata);
         if (secContext == null) {
            return request;
         }
         var scheme = secContext.GetProperty(ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID) as string;
         if (scheme == null || !IsSchemeSupported(scheme)) {
            return request;
         }
         var authData = SamlAuthenticationData.CreateInstance(secContext);
         // The properties are built once and reused for both inserts, so the timestamp that is
         // signed is the one that is sent. Building them again would read the clock anew, and the
         // signature would no longer match.
         Dictionary<string, object> properties = GetSecurityContextProperties(secContext);
         string unsigned = UTF8_ENCODING.GetString(InsertSecurityContext(properties, request));
         // The bytes that are signed are the UTF-8 form of the string JsonCanonicalizer makes from
         // the request with the unsigned properties, not the raw serialized request.
         byte[] canonical = UTF8_ENCODING.GetBytes(new JsonCanonicalizer().AsCanonicalString(unsigned));
         string algorithm;
         byte[] signature = Sign(canonical, authData.PrivateKey, out algorithm);
         // The signature entry is added to the dictionary after signing, so it is the one property
         // the signature does not cover. The result goes into the original request bytes, not into
         // the unsigned ones.
         properties[JsonSecurityContextSerializer.SIGNATURE_KEY] = new Dictionary<string, object> {
            { JsonSecurityContextSerializer.SIGNATURE_ALGORITHM_KEY, algorithm },
            { JsonSecurityContextSerializer.SIG_VALUE_KEY, Convert.ToBase64String(signature) }
         };
         return InsertSecurityContext(properties, request);
      }

      /// <summary>
      /// The key's type picks the algorithm: RSA signs a SHA-256 hash with PKCS#1 v1.5 padding
      /// (RS256), and ECDsa signs a SHA-256 hash (ES256). Any other type, or a null key, raises
      /// SignatureException naming the type or "null".
      /// </summary>
      private static byte[] Sign(byte[] data, AsymmetricAlgorithm key, out string algorithm) {
         if (key is RSA) {
            algorithm = "RS256";
            return ((RSA)key).SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
         }
         if (key is ECDsa) {
            algorithm = "ES256";
            return ((ECDsa)key).SignData(data, HashAlgorithmName.SHA256);
         }
         throw new SignatureException(MessageFactory.GetMessage("Private keys of type {0} cannot sign requests.",
                                                                key == null ? "null" : key.GetType().Name), null);
      }
   }

   /// <summary>
   /// Raised when a request cannot be signed or its security context cannot be written.
   /// </summary>
   public class SignatureException : CoreException {
      public SignatureException(Message message, Exception cause) : base(message, cause) {
      }
   }
}
