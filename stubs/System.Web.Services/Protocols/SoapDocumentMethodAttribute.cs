// Stands in for System.Web.Services.Protocols.SoapDocumentMethodAttribute of .NET Framework's
// System.Web.Services, which .NET 10 lacks: marks a proxy method as a document-style SOAP operation.
using System;
using System.Web.Services.Description;

namespace System.Web.Services.Protocols
{
    /// <summary>
    /// The SOAPAction, the request/response wrapper namespaces, the use and the parameter style of
    /// one operation. Unset namespaces fall back to the binding's namespace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SoapDocumentMethodAttribute : Attribute
    {
        public SoapDocumentMethodAttribute()
        {
        }

        public SoapDocumentMethodAttribute(string action)
        {
            Action = action;
        }

        /// <summary>SOAPAction header value; null means binding namespace + method name.</summary>
        public string Action { get; set; }

        public string RequestNamespace { get; set; }

        public string ResponseNamespace { get; set; }

        public SoapBindingUse Use { get; set; }

        public SoapParameterStyle ParameterStyle { get; set; }
    }
}
