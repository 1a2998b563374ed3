// Stands in for System.Web.Services.Protocols.SoapMessage of .NET Framework's System.Web.Services,
// which .NET 10 lacks: one SOAP request or response as a SoapExtension sees it.
using System;
using System.IO;

namespace System.Web.Services.Protocols
{
    public abstract class SoapMessage
    {
        private SoapMessageStage stage;
        private Stream stream;

        internal SoapMessage()
        {
        }

        public SoapMessageStage Stage
        {
            get { return stage; }
        }

        /// <summary>The stream the message is written to or read from at the current stage.</summary>
        public Stream Stream
        {
            get { return stream; }
        }

        public abstract LogicalMethodInfo MethodInfo { get; }

        public abstract string Url { get; }

        public abstract string Action { get; }

        internal void SetStage(SoapMessageStage value)
        {
            stage = value;
        }

        internal void SetStream(Stream value)
        {
            stream = value;
        }
    }
}
