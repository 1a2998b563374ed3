// Stands in for System.Web.Services.Protocols.SoapExtension of .NET Framework's System.Web.Services,
// which .NET 10 lacks: a hook that sees (and may replace) the SOAP message stream of each call.
using System;
using System.IO;

namespace System.Web.Services.Protocols
{
    /// <summary>
    /// A new instance runs for every call. Initialize receives the value GetInitializer returned
    /// (once per proxy type for extensions registered in
    /// <see cref="System.Web.Services.Configuration.WebServicesSection"/>, once per method for a
    /// <see cref="SoapExtensionAttribute"/>). ChainStream is called before the request is written and
    /// again before the response is read; ProcessMessage at each <see cref="SoapMessageStage"/>.
    /// </summary>
    public abstract class SoapExtension
    {
        public virtual Stream ChainStream(Stream stream)
        {
            return stream;
        }

        public abstract object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute);

        public virtual object GetInitializer(Type serviceType)
        {
            return null;
        }

        public abstract void Initialize(object initializer);

        public abstract void ProcessMessage(SoapMessage message);
    }
}
