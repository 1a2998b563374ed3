// Stands in for System.Web.Services.Protocols.SoapException of .NET Framework's System.Web.Services,
// which .NET 10 lacks: a SOAP 1.1 Fault the server sent back, raised by SoapHttpClientProtocol.
using System;
using System.Xml;

namespace System.Web.Services.Protocols
{
    /// <summary>
    /// Message is the fault's faultstring, Code its faultcode, Actor its faultactor and Detail the
    /// fault's detail element (null when the fault has none).
    /// </summary>
    public class SoapException : SystemException
    {
        public static readonly XmlQualifiedName ClientFaultCode = new XmlQualifiedName("Client", SoapHttpClientProtocol.Soap11EnvelopeNamespace);

        public static readonly XmlQualifiedName ServerFaultCode = new XmlQualifiedName("Server", SoapHttpClientProtocol.Soap11EnvelopeNamespace);

        private readonly XmlQualifiedName code;
        private readonly string actor;
        private readonly XmlNode detail;

        public SoapException(string message, XmlQualifiedName code, string actor, XmlNode detail)
            : base(message)
        {
            this.code = code ?? XmlQualifiedName.Empty;
            this.actor = actor ?? string.Empty;
            this.detail = detail;
        }

        public SoapException(string message, XmlQualifiedName code)
            : this(message, code, null, null)
        {
        }

        public XmlQualifiedName Code
        {
            get { return code; }
        }

        public string Actor
        {
            get { return actor; }
        }

        public XmlNode Detail
        {
            get { return detail; }
        }
    }
}
