// Stands in for the VC's security token service (WS-Trust 1.3 over SOAP at /sts/): a plain stand-in, not a sign-in
// service. An Issue request with the data file's user and password gets a SAML 2.0 assertion (unsigned) naming the
// user; the Cis endpoint's session.create accepts the assertions issued here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
      private static readonly XNamespace Wst = "http://docs.oasis-open.org/ws-sx/ws-trust/200512";
      private static readonly XNamespace Saml2 = "urn:oasis:names:tc:SAML:2.0:assertion";

      /// <summary>The assertion ids issued by the token service, with the user each names.</summary>
      private readonly Dictionary<string, string> _issuedTokens = new Dictionary<string, string>();

      [HttpPath("/sts/")]
      private void TokenService(HttpListenerContext context)
      {
         var body = ReadBody(context.Request);
         var request = XDocument.Parse(body);
         var userName = request.Descendants(Wsse + "Username").Select(e => e.Value).FirstOrDefault();
         var password = request.Descendants(Wsse + "Password").Select(e => e.Value).FirstOrDefault();
         Log?.WriteLine("<- sts Issue " + userName);
         if (userName != Inventory.Data.User || password != Inventory.Data.Password)
         {
            Reply(context, 500, "text/xml", Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "wst:FailedAuthentication"),
               new XElement("faultstring", "Authentication failed: incorrect user name or password."))));
            return;
         }
         var id = "_" + Guid.NewGuid().ToString("N");
         lock (_issuedTokens)
         {
            _issuedTokens[id] = userName;
         }
         var now = DateTime.UtcNow;
         var assertion = new XElement(Saml2 + "Assertion", new XAttribute(XNamespace.Xmlns + "saml2", Saml2),
            new XAttribute("ID", id), new XAttribute("IssueInstant", now.ToString("o")), new XAttribute("Version", "2.0"),
            new XElement(Saml2 + "Issuer", context.Request.Url.GetLeftPart(UriPartial.Path)),
            new XElement(Saml2 + "Subject", new XElement(Saml2 + "NameID", userName),
               new XElement(Saml2 + "SubjectConfirmation", new XAttribute("Method", "urn:oasis:names:tc:SAML:2.0:cm:holder-of-key"))),
            new XElement(Saml2 + "Conditions", new XAttribute("NotBefore", now.ToString("o")), new XAttribute("NotOnOrAfter", now.AddMinutes(30).ToString("o"))));
         Reply(context, 200, "text/xml", Envelope(new XElement(Wst + "RequestSecurityTokenResponseCollection",
            new XElement(Wst + "RequestSecurityTokenResponse",
               new XElement(Wst + "TokenType", "urn:oasis:names:tc:SAML:2.0:assertion"),
               new XElement(Wst + "RequestedSecurityToken", assertion)))));
      }

      /// <summary>The user of the issued assertion a text holds (a request's security context), or null.</summary>
      private string IssuedTokenUser(string text)
      {
         lock (_issuedTokens)
         {
            return _issuedTokens.Where(t => text.Contains(t.Key)).Select(t => t.Value).FirstOrDefault();
         }
      }
   }
}
