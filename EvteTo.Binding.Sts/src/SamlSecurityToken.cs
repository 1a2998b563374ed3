using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace EvteTo.Binding.Sts
{
   /// <summary>
   /// The certificate a holder-of-key token is bound to and its private key, which signs every
   /// request made with the token.
   /// </summary>
   public class SigningKeyPair
   {
      public SigningKeyPair(X509Certificate2 certificate, AsymmetricAlgorithm privateKey)
      {
         Certificate = certificate;
         PrivateKey = privateKey;
      }

      public X509Certificate2 Certificate { get; private set; }

      public AsymmetricAlgorithm PrivateKey { get; private set; }
   }

   /// <summary>
   /// A SAML 2.0 token issued by the security token service: the assertion element as the server
   /// sent it (its signature covers it byte for byte) and the key pair it is bound to.
   /// </summary>
   public class SamlSecurityToken
   {
      public const string Saml2Namespace = "urn:oasis:names:tc:SAML:2.0:assertion";

      public SamlSecurityToken(XmlElement rawToken, SigningKeyPair signingKeyPair)
      {
         if (rawToken == null)
         {
            throw new ArgumentNullException(nameof(rawToken));
         }
         if (rawToken.LocalName != "Assertion" || rawToken.NamespaceURI != Saml2Namespace)
         {
            throw new ArgumentException(string.Format("Expected a SAML 2.0 assertion, got {{{0}}}{1}.", rawToken.NamespaceURI, rawToken.LocalName), nameof(rawToken));
         }
         RawToken = rawToken;
         SigningKeyPair = signingKeyPair;
      }

      public XmlElement RawToken { get; private set; }

      public SigningKeyPair SigningKeyPair { get; private set; }
   }
}
