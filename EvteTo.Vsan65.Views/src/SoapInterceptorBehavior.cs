/*
 * Adds client-side message inspectors to a WCF endpoint. When built with true, a namespace
 * inspector swaps the quoted urn:vim25 namespace for urn:vsan in each outgoing request and swaps
 * it back in each reply. When the PowerCLIVsanSoapLoggingFilePath environment variable holds a
 * non-blank path, every request and reply is also appended to that file. Only ApplyClientBehavior
 * does any work; the other IEndpointBehavior members are empty, so server-side dispatch and
 * binding parameters are left untouched.
 */
using System;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace EvteTo.Vsan65.Views
{
    public class SoapInterceptorBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SoapInterceptorBehavior() { }

        /// <summary>
        /// Stays false when the parameterless constructor is used, so no namespace rewriting
        /// happens in that case.
        /// </summary>
        private readonly bool _isVsanNamespace;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isVsanNamespace">True when the service speaks the urn:vsan namespace: the
        /// requests, written in urn:vim25, are moved to it and the replies moved back.</param>
        public SoapInterceptorBehavior(bool isVsanNamespace) { _isVsanNamespace = isVsanNamespace; }

        /// <summary>
        /// Validate
        /// </summary>
        /// <param name="endpoint">ServiceEndpoint</param>
        public void Validate(ServiceEndpoint endpoint) { }

        /// <summary>
        /// AddBindingParameters
        /// </summary>
        public void AddBindingParameters
            (ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        /// <summary>
        /// ApplyDispatchBehavior
        /// </summary>
        public void ApplyDispatchBehavior
            (ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        /// <summary>
        /// ApplyClientBehavior
        /// </summary>
        public void ApplyClientBehavior
            (ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {

            if (_isVsanNamespace)
            {
                clientRuntime.ClientMessageInspectors.Add(new VsanNamespaceInspector());
            }

            // The variable is read each time the behavior is applied to a client, not once per
            // process, so setting it affects channels created afterwards.
            var logFilePath =
                Environment.GetEnvironmentVariable("PowerCLIVsanSoapLoggingFilePath");

            // Null, empty or whitespace-only values turn logging off; the path itself is not
            // checked here, since the file is only opened per message inside SoapLogger.
            if (!String.IsNullOrWhiteSpace(logFilePath))
            {
                // Both flags are true, so requests and replies are both logged.
                clientRuntime.ClientMessageInspectors.Add(
                    new SoapLogger(logFilePath, true, true));
            }
        }
    }

    /// <summary>
    /// Moves each request from the urn:vim25 namespace the proxy writes to urn:vsan, and each reply
    /// back, for services that speak the vSAN namespace.
    /// </summary>
    internal class VsanNamespaceInspector : IClientMessageInspector
    {
        /// <summary>
        /// The double quotes are part of the match, so only values written as "urn:vim25" are
        /// replaced; a longer value such as "urn:vim25x" does not match.
        /// </summary>
        private const string VimNamespace = "\"urn:vim25\"";
        private const string VsanNamespace = "\"urn:vsan\"";

        public Object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request = Rewrite(request, VimNamespace, VsanNamespace);
            // No correlation state is needed, because rewriting a reply does not depend on its
            // request.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            reply = Rewrite(reply, VsanNamespace, VimNamespace);
        }

        private static Message Rewrite(Message message, string from, string to)
        {
            // An empty message has no body to rewrite, so it is passed through unchanged.
            if (message.IsEmpty)
            {
                return message;
            }
            // A WCF message can be read only once, so it is buffered first and serialized from a
            // copy; int.MaxValue places no practical limit on the buffer size.
            var buffer = message.CreateBufferedCopy(int.MaxValue);
            var xml = new System.Text.StringBuilder();
            using (var writer = System.Xml.XmlWriter.Create(xml, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                buffer.CreateMessage().WriteMessage(writer);
            }
            // Every occurrence of the quoted string anywhere in the serialized envelope is
            // replaced, including in element text, not only in namespace declarations.
            var reader = System.Xml.XmlReader.Create(new StringReader(xml.ToString().Replace(from, to)));
            // The new message keeps the original SOAP version, and the original properties are
            // copied onto it so they travel with the replacement.
            var rewritten = Message.CreateMessage(reader, int.MaxValue, message.Version);
            rewritten.Properties.CopyProperties(message.Properties);
            return rewritten;
        }
    }

    /// <summary>
    /// Appends a timestamped text dump of each request and reply to a file, opening and closing it
    /// for every message so the file is not held open between calls.
    /// </summary>
    internal class SoapLogger : IClientMessageInspector
    {
        private readonly string _logFilePath;
        private readonly bool _logRequest;
        private readonly bool _logResponse;

        public SoapLogger(string logFilePath, bool logRequest, bool logResponse)
        {
            _logFilePath = logFilePath;
            _logRequest = logRequest;
            _logResponse = logResponse;
        }

        #region IClientMessageInspector Members
        public Object BeforeSendRequest(ref Message request, IClientChannel channel)
        {

            if (_logRequest)
            {
                var logFile =
                    new StreamWriter(new FileStream(_logFilePath, FileMode.Append, FileAccess.Write));

                // DateTime.Now gives local time in the entry header.
                logFile.WriteLine("-----SoapRequest at " + DateTime.Now);
                logFile.WriteLine(request.ToString());
                logFile.WriteLine();
                logFile.Flush();
                logFile.Close();
            }

            // No correlation state is passed on to AfterReceiveReply.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (_logResponse)
            {
                var logFile =
                    new StreamWriter(new FileStream(_logFilePath, FileMode.Append, FileAccess.Write));

                logFile.WriteLine("-----SoapResponse at " + DateTime.Now);
                logFile.WriteLine(reply.ToString());
                logFile.WriteLine();
                logFile.Flush();
                logFile.Close();
            }
        }
        #endregion
    }
}
