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
         var conditions = rawToken.GetElementsByTagName("Conditions", Saml2Namespace);
         if (conditions.Count > 0)
         {
            var c = (XmlElement)conditions[0];
            if (c.HasAttribute("NotBefore"))
            {
               NotBefore = XmlConvert.ToDateTime(c.GetAttribute("NotBefore"), XmlDateTimeSerializationMode.Utc);
            }
            if (c.HasAttribute("NotOnOrAfter"))
            {
               NotOnOrAfter = XmlConvert.ToDateTime(c.GetAttribute("NotOnOrAfter"), XmlDateTimeSerializationMode.Utc);
            }
         }
         var nameId = rawToken.GetElementsByTagName("NameID", Saml2Namespace);
         Subject = nameId.Count > 0 ? nameId[0].InnerText : null;
      }

      public XmlElement RawToken { get; private set; }

      public SigningKeyPair SigningKeyPair { get; private set; }

      /// <summary>
      /// The subject the token was issued to (its NameID), or null.
      /// </summary>
      public string Subject { get; private set; }

      public DateTime? NotBefore { get; private set; }

      public DateTime? NotOnOrAfter { get; private set; }
   }
}
