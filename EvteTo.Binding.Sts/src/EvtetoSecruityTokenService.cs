/*
 * Builds WS-Trust Issue requests as SOAP envelopes in an XmlDocument, signs them, posts them to
 * the fixed endpoint and pulls the SAML assertion out of the reply. Both public methods take the
 * RSA key from the certificate, call CreateRequest for the header (timestamp, certificate token)
 * and body, then Sign, then Send. The user-name path adds a UsernameToken before signing. The
 * integrated path repeats build, sign and send once per handshake leg, feeding each server token
 * back to the initiator. Besides the endpoint and HTTP client set at construction, nothing is kept
 * between calls.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using EvteTo.Util.Sspi;

namespace EvteTo.Binding.Sts
{
   /// <summary>
   /// Client of the security token service (WS-Trust 1.3 over SOAP 1.1): issues holder-of-key SAML
   /// 2.0 tokens bound to a certificate, authenticating with a user name and password or with an
   /// integrated-authentication handshake. Each request carries a timestamp and is signed with the
   /// certificate's private key, which proves possession of the key the token is bound to.
   /// </summary>
   public class EvtetoSecruityTokenService
   {
      public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
      public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
      public const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
      public const string WstNamespace = "http://docs.oasis-open.org/ws-sx/ws-trust/200512";
      public const string IssueAction = "http://docs.oasis-open.org/ws-sx/ws-trust/200512/RST/Issue";
      private const string PasswordTextType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
      private const string Base64EncodingType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
      private const string X509TokenType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
      /// <summary>
      /// Marks the BinaryExchange content as a handshake token; CreateRequest writes it only when
      /// it is given a token.
      /// </summary>
      private const string SpnegoValueType = "http://schemas.xmlsoap.org/ws/2005/02/trust/spnego";
      private const string RsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

      /// <summary>
      /// The lifetime asked for when the caller gives none.
      /// </summary>
      public static readonly TimeSpan DefaultTokenLifetime = TimeSpan.FromMinutes(30);

      /// <summary>
      /// How many legs an integrated-authentication handshake may take before it is given up.
      /// </summary>
      private const int MaxHandshakeLegs = 10;

      private readonly Uri _stsUri;
      private readonly HttpClient _httpClient;

      /// <param name="stsUri">The WS-Trust endpoint of the service.</param>
      /// <param name="ignoreCertificateErrors">Accept any server certificate.</param>
      /// <param name="certificateValidationHandler">Called with a server certificate that fails
      /// validation when errors are not ignored; it throws to refuse it.</param>
      public EvtetoSecruityTokenService(Uri stsUri, bool ignoreCertificateErrors, Action<X509Certificate2> certificateValidationHandler)
      {
         if (stsUri == null)
         {
            throw new ArgumentNullException(nameof(stsUri));
         }
         _stsUri = stsUri;
         var handler = new HttpClientHandler();
         // Accepts when there are no policy errors or errors are ignored. Otherwise, with no
         // handler the connection is refused; with a handler, a throw refuses it and a normal
         // return accepts it.
         handler.ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
         {
            if (errors == System.Net.Security.SslPolicyErrors.None || ignoreCertificateErrors)
            {
               return true;
            }
            if (certificateValidationHandler == null)
            {
               return false;
            }
            certificateValidationHandler(new X509Certificate2(certificate));
            return true;
         };
         _httpClient = new HttpClient(handler);
      }

      /// <summary>
      /// Issues a token for <paramref name="username"/>, bound to <paramref name="signingCertificate"/>
      /// (which must hold its private key).
      /// </summary>
      public SamlSecurityToken IssueHolderOfKeyTokenByUserCredential(string username, SecureString password,
         X509Certificate2 signingCertificate, TimeSpan? tokenLifetime, bool renewable)
      {
         if (username == null)
         {
            throw new ArgumentNullException(nameof(username));
         }
         // The key is fetched first, so a null or keyless certificate throws before any request is
         // built or sent.
         var key = GetPrivateKey(signingCertificate);
         var request = CreateRequest(signingCertificate, tokenLifetime, renewable, null);
         // CreateRequest puts exactly one Security element in the header, so index 0 is it; the
         // UsernameToken lands after the Timestamp and BinarySecurityToken.
         var security = (XmlElement)request.GetElementsByTagName("Security", WsseNamespace)[0];
         var usernameToken = Append(security, "wsse", "UsernameToken", WsseNamespace);
         Append(usernameToken, "wsse", "Username", WsseNamespace).InnerText = username;
         var passwordElement = Append(usernameToken, "wsse", "Password", WsseNamespace);
         passwordElement.SetAttribute("Type", PasswordTextType);
         // A null password becomes an empty string here, so the Password element is still written,
         // empty.
         passwordElement.InnerText = ToPlainText(password);
         // The signature is appended last so that it follows every token it may refer to.
         Sign(request, key);
         var response = Send(request);
         // The token keeps the certificate and key that signed this request, so later requests
         // made with the token can be signed with the same key.
         return new SamlSecurityToken(GetAssertion(response), new SigningKeyPair(signingCertificate, key));
      }

      /// <summary>
      /// Issues a token for the account of the current logon session, exchanging the handshake
      /// tokens of <paramref name="initiator"/> with the service until it returns the assertion.
      /// </summary>
      public SamlSecurityToken IssueHolderOfKeyTokenBySspi(X509Certificate2 signingCertificate, WindowsSspiInitiator initiator,
         TimeSpan? tokenLifetime, bool renewable)
      {
         if (initiator == null)
         {
            throw new ArgumentNullException(nameof(initiator));
         }
         var key = GetPrivateKey(signingCertificate);
         // Null on the first leg, so the initiator starts the handshake without server input.
         byte[] serverToken = null;
         // One HTTP round trip per leg. In a two-leg handshake, leg 0 returns a BinaryExchange,
         // and leg 1 returns the assertion and ends the loop; ten legs without an assertion end in
         // the exception below.
         for (int leg = 0; leg < MaxHandshakeLegs; leg++)
         {
            var clientToken = initiator.GetNextToken(serverToken);
            // An empty array stands in for a null client token, so that CreateRequest still adds a
            // BinaryExchange element on this path.
            var request = CreateRequest(signingCertificate, tokenLifetime, renewable, clientToken ?? new byte[0]);
            // Each leg is a new request, with its own timestamp and signature.
            Sign(request, key);
            var response = Send(request);
            // The assertion is checked first: a reply holding both an assertion and a handshake
            // token ends the loop, and that token never reaches the initiator.
            var assertion = FindAssertion(response);
            if (assertion != null)
            {
               return new SamlSecurityToken(assertion, new SigningKeyPair(signingCertificate, key));
            }
            var exchange = response.GetElementsByTagName("BinaryExchange", WstNamespace);
            if (exchange.Count == 0)
            {
               throw new InvalidOperationException("The security token service returned neither a token nor a handshake token.");
            }
            // Becomes the server input to the next GetNextToken call; text that is not base64
            // throws FormatException.
            serverToken = Convert.FromBase64String(exchange[0].InnerText.Trim());
         }
         throw new InvalidOperationException(string.Format("The handshake with the security token service did not complete in {0} legs.", MaxHandshakeLegs));
      }

      private static AsymmetricAlgorithm GetPrivateKey(X509Certificate2 certificate)
      {
         if (certificate == null)
         {
            throw new ArgumentNullException(nameof(certificate));
         }
         // Null when the certificate has no RSA private key; Sign uses RSA-SHA256, so only RSA
         // keys are accepted.
         var key = certificate.GetRSAPrivateKey();
         if (key == null)
         {
            throw new ArgumentException("The signing certificate has no RSA private key.", nameof(certificate));
         }
         return key;
      }

      /// <summary>
      /// A null handshakeToken means the user-name path, and the body gets no BinaryExchange.
      /// </summary>
      private static XmlDocument CreateRequest(X509Certificate2 certificate, TimeSpan? tokenLifetime, bool renewable, byte[] handshakeToken)
      {
         // Whitespace is kept as built, so OuterXml in Send holds the same content the signature
         // was computed over.
         var doc = new XmlDocument { PreserveWhitespace = true };
         var envelope = doc.CreateElement("soapenv", "Envelope", SoapNamespace);
         doc.AppendChild(envelope);
         var header = Append(envelope, "soapenv", "Header", SoapNamespace);
         var body = Append(envelope, "soapenv", "Body", SoapNamespace);
         // The wsu:Id "Body" is the target of Sign's "#Body" reference; WsuIdSignedXml is needed
         // to resolve this namespaced attribute.
         body.SetAttribute("Id", WsuNamespace, "Body");

         var security = Append(header, "wsse", "Security", WsseNamespace);
         // mustUnderstand="1" obliges the server to process this header or fault.
         security.SetAttribute("mustUnderstand", SoapNamespace, "1");
         // One instant serves both the message timestamp and the requested token lifetime, so the
         // two start together.
         var now = DateTime.UtcNow;
         var timestamp = Append(security, "wsu", "Timestamp", WsuNamespace);
         timestamp.SetAttribute("Id", WsuNamespace, "Timestamp");
         Append(timestamp, "wsu", "Created", WsuNamespace).InnerText = ToXmlTime(now);
         // The message stays valid for ten minutes after creation, whatever token lifetime is
         // asked for.
         Append(timestamp, "wsu", "Expires", WsuNamespace).InnerText = ToXmlTime(now.AddMinutes(10));
         var bst = Append(security, "wsse", "BinarySecurityToken", WsseNamespace);
         bst.SetAttribute("EncodingType", Base64EncodingType);
         bst.SetAttribute("ValueType", X509TokenType);
         // Sign's SecurityTokenReference points at this id ("#Certificate") instead of embedding
         // the certificate again.
         bst.SetAttribute("Id", WsuNamespace, "Certificate");
         bst.InnerText = Convert.ToBase64String(certificate.RawData);

         var rst = Append(body, "wst", "RequestSecurityToken", WstNamespace);
         Append(rst, "wst", "TokenType", WstNamespace).InnerText = "urn:oasis:names:tc:SAML:2.0:assertion";
         Append(rst, "wst", "RequestType", WstNamespace).InnerText = "http://docs.oasis-open.org/ws-sx/ws-trust/200512/Issue";
         var lifetime = Append(rst, "wst", "Lifetime", WstNamespace);
         Append(lifetime, "wsu", "Created", WsuNamespace).InnerText = ToXmlTime(now);
         // With tokenLifetime null the expiry is now plus 30 minutes; with TimeSpan.FromHours(2)
         // it is now plus two hours.
         Append(lifetime, "wsu", "Expires", WsuNamespace).InnerText = ToXmlTime(now + (tokenLifetime ?? DefaultTokenLifetime));
         var renewing = Append(rst, "wst", "Renewing", WstNamespace);
         renewing.SetAttribute("Allow", renewable ? "true" : "false");
         renewing.SetAttribute("OK", "false");
         // The PublicKey key type asks for a token bound to the public key of the certificate sent
         // in the header.
         Append(rst, "wst", "KeyType", WstNamespace).InnerText = "http://docs.oasis-open.org/ws-sx/ws-trust/200512/PublicKey";
         Append(rst, "wst", "SignatureAlgorithm", WstNamespace).InnerText = RsaSha256;
         if (handshakeToken != null)
         {
            var exchange = Append(rst, "wst", "BinaryExchange", WstNamespace);
            exchange.SetAttribute("ValueType", SpnegoValueType);
            exchange.SetAttribute("EncodingType", Base64EncodingType);
            exchange.InnerText = Convert.ToBase64String(handshakeToken);
         }
         return doc;
      }

      /// <summary>
      /// Signs the body and the timestamp (exclusive canonicalization, RSA-SHA256) and places the
      /// signature, referring to the certificate token, at the end of the security header.
      /// </summary>
      private static void Sign(XmlDocument request, AsymmetricAlgorithm key)
      {
         // References use wsu:Id, which the base class cannot find; the subclass resolves them.
         var signedXml = new WsuIdSignedXml(request) { SigningKey = key };
         signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
         signedXml.SignedInfo.SignatureMethod = RsaSha256;
         // Body then Timestamp, both with the ids CreateRequest sets, so only a document from
         // CreateRequest can be signed here.
         foreach (var id in new[] { "Body", "Timestamp" })
         {
            var reference = new Reference("#" + id) { DigestMethod = SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);
         }
         var str = request.CreateElement("wsse", "SecurityTokenReference", WsseNamespace);
         var strRef = (XmlElement)str.AppendChild(request.CreateElement("wsse", "Reference", WsseNamespace));
         strRef.SetAttribute("URI", "#Certificate");
         strRef.SetAttribute("ValueType", X509TokenType);
         signedXml.KeyInfo = new KeyInfo();
         signedXml.KeyInfo.AddClause(new KeyInfoNode(str));
         // Digests are computed before the signature is added; since it goes into the header
         // outside both referenced elements, appending it leaves them unchanged.
         signedXml.ComputeSignature();
         var security = (XmlElement)request.GetElementsByTagName("Security", WsseNamespace)[0];
         // ImportNode copies the signature element into the request document so it can be appended
         // to the Security header.
         security.AppendChild(request.ImportNode(signedXml.GetXml(), true));
      }

      private XmlDocument Send(XmlDocument request)
      {
         var message = new HttpRequestMessage(HttpMethod.Post, _stsUri)
         {
            Content = new StringContent(request.OuterXml, Encoding.UTF8, "text/xml")
         };
         message.Headers.Add("SOAPAction", IssueAction);
         var response = _httpClient.SendAsync(message).GetAwaiter().GetResult();
         var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
         var doc = new XmlDocument { PreserveWhitespace = true };
         // When the reply is not XML, an HTTP error status is raised first; only a successful
         // status lets the XmlException through.
         try
         {
            doc.LoadXml(text);
         }
         catch (XmlException)
         {
            response.EnsureSuccessStatusCode();
            throw;
         }
         // Faults are checked before the status, because SOAP 1.1 services send faults with an
         // error status and checking that first would lose the fault string.
         var fault = doc.GetElementsByTagName("Fault", SoapNamespace);
         if (fault.Count > 0)
         {
            // faultstring is unqualified in SOAP 1.1, so it is looked up by plain name; without
            // one, the whole fault text is used.
            var faultString = ((XmlElement)fault[0]).GetElementsByTagName("faultstring");
            throw new InvalidOperationException(string.Format("The security token service refused the request: {0}",
               faultString.Count > 0 ? faultString[0].InnerText : fault[0].InnerText));
         }
         response.EnsureSuccessStatusCode();
         return doc;
      }

      private static XmlElement FindAssertion(XmlDocument response)
      {
         // Only the first RequestedSecurityToken and its first assertion count; null tells the
         // integrated path that the handshake goes on.
         var tokens = response.GetElementsByTagName("RequestedSecurityToken", WstNamespace);
         if (tokens.Count == 0)
         {
            return null;
         }
         var assertions = ((XmlElement)tokens[0]).GetElementsByTagName("Assertion", SamlSecurityToken.Saml2Namespace);
         if (assertions.Count == 0)
         {
            return null;
         }
         // The assertion is moved into a document of its own so that its signature can be checked
         // and it can be sent on as it is.
         var own = new XmlDocument { PreserveWhitespace = true };
         return (XmlElement)own.AppendChild(own.ImportNode(assertions[0], true));
      }

      /// <summary>
      /// Used where a reply without an assertion is an error rather than a handshake step.
      /// </summary>
      private static XmlElement GetAssertion(XmlDocument response)
      {
         var assertion = FindAssertion(response);
         if (assertion == null)
         {
            throw new InvalidOperationException("The security token service response holds no SAML 2.0 assertion.");
         }
         return assertion;
      }

      private static XmlElement Append(XmlElement parent, string prefix, string name, string ns)
      {
         return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(prefix, name, ns));
      }

      /// <summary>
      /// Writes the value as given, without converting; callers pass DateTime.UtcNow values, so the
      /// trailing Z holds. A time 5.25 seconds past the minute ends in ":05.250Z".
      /// </summary>
      private static string ToXmlTime(DateTime utc)
      {
         return utc.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
      }

      private static string ToPlainText(SecureString value)
      {
         if (value == null)
         {
            return string.Empty;
         }
         // The unmanaged copy is zeroed and freed in the finally block even if building the string
         // throws; the returned string stays in managed memory.
         var ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
         try
         {
            return Marshal.PtrToStringUni(ptr);
         }
         finally
         {
            Marshal.ZeroFreeGlobalAllocUnicode(ptr);
         }
      }

      /// <summary>
      /// Resolves the signature references by their wsu:Id, which the base class does not look at.
      /// </summary>
      private sealed class WsuIdSignedXml : SignedXml
      {
         public WsuIdSignedXml(XmlDocument document) : base(document)
         {
         }

         public override XmlElement GetIdElement(XmlDocument document, string idValue)
         {
            var element = base.GetIdElement(document, idValue);
            if (element != null)
            {
               return element;
            }
            var manager = new XmlNamespaceManager(document.NameTable);
            manager.AddNamespace("wsu", WsuNamespace);
            return document.SelectSingleNode(string.Format("//*[@wsu:Id='{0}']", idValue), manager) as XmlElement;
         }
      }
   }
}
