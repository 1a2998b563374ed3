// Stands in for System.Web.Services.Protocols.SoapServerMessage of .NET Framework's System.Web.Services,
// which .NET 10 lacks. Only the client side is replaced, so no instance is ever made; extensions can
// still test a message against this type.
using System;

namespace System.Web.Services.Protocols
{
    public sealed class SoapServerMessage : SoapMessage
    {
        private SoapServerMessage()
        {
        }

        public override LogicalMethodInfo MethodInfo
        {
            get { return null; }
        }

        public override string Url
        {
            get { return null; }
        }

        public override string Action
        {
            get { return null; }
        }
    }
}
