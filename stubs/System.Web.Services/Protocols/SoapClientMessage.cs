// Stands in for System.Web.Services.Protocols.SoapClientMessage of .NET Framework's System.Web.Services,
// which .NET 10 lacks: the message of a call made by a client proxy (request and response alike).
using System;

namespace System.Web.Services.Protocols
{
    public sealed class SoapClientMessage : SoapMessage
    {
        private readonly SoapHttpClientProtocol client;
        private readonly LogicalMethodInfo methodInfo;
        private readonly string action;
        private readonly string url;

        internal SoapClientMessage(SoapHttpClientProtocol client, LogicalMethodInfo methodInfo, string action, string url)
        {
            this.client = client;
            this.methodInfo = methodInfo;
            this.action = action;
            this.url = url;
        }

        public SoapHttpClientProtocol Client
        {
            get { return client; }
        }

        public override LogicalMethodInfo MethodInfo
        {
            get { return methodInfo; }
        }

        public override string Url
        {
            get { return url; }
        }

        public override string Action
        {
            get { return action; }
        }
    }
}
