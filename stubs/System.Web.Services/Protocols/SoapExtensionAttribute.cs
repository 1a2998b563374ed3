// Stands in for System.Web.Services.Protocols.SoapExtensionAttribute of .NET Framework's
// System.Web.Services, which .NET 10 lacks: applies a SoapExtension to a single proxy method.
using System;

namespace System.Web.Services.Protocols
{
    public abstract class SoapExtensionAttribute : Attribute
    {
        public abstract Type ExtensionType { get; }

        public abstract int Priority { get; set; }
    }
}
