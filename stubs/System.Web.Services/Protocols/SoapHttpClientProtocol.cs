// Stands in for System.Web.Services.Protocols.SoapHttpClientProtocol of .NET Framework's
// System.Web.Services, which .NET 10 lacks: the base of wsdl.exe-generated SOAP client proxies. Calls
// are SOAP 1.1 over HTTP POST (document/literal), messages written and read with XmlSerializer, and a
// Fault in the reply is raised as SoapException.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Configuration;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace System.Web.Services.Protocols
{
    /// <summary>
    /// Sends a proxy method's call as a SOAP 1.1 document/literal HTTP POST and turns the reply
    /// into results or a SoapException. Each call looks up the method's cached serializers and
    /// extension entries by proxy type and name, builds fresh extension instances, and writes the
    /// body into memory through the extension stream chain. It then posts that body and reads the
    /// reply back through a new chain. Invoke, BeginInvoke and InvokeAsync all run the same
    /// InvokeCore, and only InvokeAsync registers a PendingCall so that CancelAsync can abort the
    /// request.
    /// </summary>
    public class SoapHttpClientProtocol : HttpWebClientProtocol
    {
        internal const string Soap11EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private static readonly ConcurrentDictionary<Type, ExtensionEntry[][]> typeExtensions = new ConcurrentDictionary<Type, ExtensionEntry[][]>();

        private static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, SoapClientMethod>> methods = new ConcurrentDictionary<Type, ConcurrentDictionary<string, SoapClientMethod>>();

        public SoapHttpClientProtocol()
        {
        }

        /// <summary>
        /// Calls the operation of the proxy method named <paramref name="methodName"/> and blocks
        /// until the reply. <paramref name="parameters"/> holds that method's in and ref arguments in
        /// signature order; the result holds the return value (if any) followed by the out and ref
        /// values. A SOAP Fault is thrown as SoapException; a transport failure as WebException.
        /// </summary>
        protected object[] Invoke(string methodName, object[] parameters)
        {
            return InvokeCore(methodName, parameters, null);
        }

        /// <summary>
        /// Starts <see cref="Invoke"/> on a pool thread. The returned IAsyncResult carries
        /// <paramref name="asyncState"/>; <paramref name="callback"/> runs once the call ends.
        /// </summary>
        protected IAsyncResult BeginInvoke(string methodName, object[] parameters, AsyncCallback callback, object asyncState)
        {
            // Runs the blocking call on a pool thread and returns the Task itself as the
            // IAsyncResult, unlike .NET Framework's class, which drives the HTTP request
            // asynchronously and returns its own IAsyncResult type.
            Task<object[]> task = Task.Factory.StartNew(state => InvokeCore(methodName, parameters, null), asyncState,
                CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskScheduler.Default);
            if (callback != null)
                task.ContinueWith(t => callback(t), CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
            return task;
        }

        /// <summary>Waits for a call started by <see cref="BeginInvoke"/>; rethrows its exception as raised.</summary>
        protected object[] EndInvoke(IAsyncResult asyncResult)
        {
            var task = asyncResult as Task<object[]>;
            if (task == null)
                throw new ArgumentException("The IAsyncResult was not returned by BeginInvoke of this protocol.", "asyncResult");
            return task.GetAwaiter().GetResult();
        }

        protected void InvokeAsync(string methodName, object[] parameters, SendOrPostCallback callback)
        {
            InvokeAsync(methodName, parameters, callback, null);
        }

        /// <summary>
        /// Starts the call and returns at once. When it ends, <paramref name="callback"/> is posted to
        /// the synchronization context current at this call with an InvokeCompletedEventArgs holding
        /// the results, or the error, or Cancelled after CancelAsync(userState). A non-null
        /// userState must not belong to another pending call of this proxy (ArgumentException).
        /// </summary>
        protected void InvokeAsync(string methodName, object[] parameters, SendOrPostCallback callback, object userState)
        {
            PendingCall call = AddPendingCall(userState);
            AsyncOperation operation = AsyncOperationManager.CreateOperation(userState);
            Task.Factory.StartNew(() =>
            {
                object[] results = null;
                Exception error = null;
                bool cancelled = false;
                try
                {
                    results = InvokeCore(methodName, parameters, call);
                }
                catch (Exception e)
                {
                    if (call.Cancelled)
                        cancelled = true;
                    else
                        error = e;
                }
                if (call.Cancelled)
                {
                    cancelled = true;
                    results = null;
                    error = null;
                }
                RemovePendingCall(userState, call);
                var args = new InvokeCompletedEventArgs(results, error, cancelled, userState);
                if (callback != null)
                    operation.PostOperationCompleted(callback, args);
                else
                    operation.OperationCompleted();
            }, CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskScheduler.Default);
        }

        private object[] InvokeCore(string methodName, object[] parameters, PendingCall call)
        {
            SoapClientMethod method = GetClientMethod(methodName);
            string url = Url;
            var message = new SoapClientMessage(this, method.LogicalMethod, method.Action, url);
            SoapExtension[] extensions = CreateExtensions(method);

            HttpWebRequest request = CreateRequest(url, method.Action);
            if (call != null)
                call.SetRequest(request);

            byte[] body = WriteRequest(message, method, parameters, extensions);
            request.ContentLength = body.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(body, 0, body.Length);
            }

            using (HttpWebResponse response = GetResponse(request))
            {
                return ReadResponse(message, method, response, extensions);
            }
        }

        private HttpWebRequest CreateRequest(string url, string action)
        {
            var request = (HttpWebRequest)WebRequest.Create(new Uri(url));
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "\"" + action + "\"";
            request.Timeout = Timeout;
            if (UserAgent != null)
                request.UserAgent = UserAgent;
            if (CookieContainer != null)
                request.CookieContainer = CookieContainer;
            return request;
        }

        /// <summary>
        /// A reply with an error status still counts when it holds XML (a SOAP Fault comes with
        /// status 500); any other failure goes on as the WebException it is.
        /// </summary>
        private static HttpWebResponse GetResponse(HttpWebRequest request)
        {
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                var response = e.Response as HttpWebResponse;
                if (e.Status == WebExceptionStatus.ProtocolError && response != null && IsXmlContentType(response.ContentType)
                    && (response.StatusCode == HttpStatusCode.InternalServerError || response.StatusCode == HttpStatusCode.BadRequest))
                    return response;
                throw;
            }
        }

        private static bool IsXmlContentType(string contentType)
        {
            if (string.IsNullOrEmpty(contentType))
                return false;
            string mediaType = contentType.Split(';')[0].Trim();
            return string.Equals(mediaType, "text/xml", StringComparison.OrdinalIgnoreCase)
                || string.Equals(mediaType, "application/soap+xml", StringComparison.OrdinalIgnoreCase)
                || string.Equals(mediaType, "application/xml", StringComparison.OrdinalIgnoreCase);
        }

        private static byte[] WriteRequest(SoapClientMessage message, SoapClientMethod method, object[] parameters, SoapExtension[] extensions)
        {
            var network = new MemoryStream();
            message.SetStream(network);
            ChainStreams(message, extensions);
            RunExtensions(message, extensions, SoapMessageStage.BeforeSerialize);

            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false };
            using (XmlWriter writer = XmlWriter.Create(message.Stream, settings))
            {
                writer.WriteStartDocument();
                // Only a SOAP 1.1 envelope is written, and with no soap:Header, unlike .NET
                // Framework's class, which can use SOAP 1.2 through its SoapVersion property and
                // writes headers from members marked with SoapHeaderAttribute.
                writer.WriteStartElement("soap", "Envelope", Soap11EnvelopeNamespace);
                writer.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                writer.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
                writer.WriteStartElement("Body", Soap11EnvelopeNamespace);
                method.RequestSerializer.Serialize(writer, parameters ?? new object[0]);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            RunExtensions(message, extensions, SoapMessageStage.AfterSerialize);
            return network.ToArray();
        }

        private static object[] ReadResponse(SoapClientMessage message, SoapClientMethod method, HttpWebResponse response, SoapExtension[] extensions)
        {
            if (!IsXmlContentType(response.ContentType))
                throw new InvalidOperationException("Client found response content type of '" + response.ContentType + "', but expected 'text/xml'. The request failed with HTTP status " + (int)response.StatusCode + ": " + response.StatusDescription + ".");

            using (Stream responseStream = response.GetResponseStream())
            {
                message.SetStream(responseStream);
                ChainStreams(message, extensions);
                RunExtensions(message, extensions, SoapMessageStage.BeforeDeserialize);

                object[] results;
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, CloseInput = false };
                using (XmlReader reader = XmlReader.Create(message.Stream, settings))
                {
                    reader.MoveToContent();
                    reader.ReadStartElement("Envelope", Soap11EnvelopeNamespace);
                    reader.MoveToContent();
                    if (reader.IsStartElement("Header", Soap11EnvelopeNamespace))
                    {
                        // Response headers are skipped unread, whereas .NET Framework's class maps
                        // them onto proxy members marked with SoapHeaderAttribute.
                        reader.Skip();
                        reader.MoveToContent();
                    }
                    reader.ReadStartElement("Body", Soap11EnvelopeNamespace);
                    reader.MoveToContent();
                    if (reader.IsStartElement("Fault", Soap11EnvelopeNamespace))
                        throw ReadFault(reader);
                    if (method.ResponseSerializer == null)
                        results = new object[0];
                    else
                        results = (object[])method.ResponseSerializer.Deserialize(reader);
                }

                RunExtensions(message, extensions, SoapMessageStage.AfterDeserialize);
                return results;
            }
        }

        private static SoapException ReadFault(XmlReader reader)
        {
            XmlQualifiedName code = XmlQualifiedName.Empty;
            string faultString = null;
            string actor = null;
            XmlNode detail = null;

            if (reader.IsEmptyElement)
                return new SoapException(null, code);
            reader.ReadStartElement();
            while (reader.MoveToContent() != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    reader.Read();
                    continue;
                }
                switch (reader.LocalName)
                {
                    case "faultcode":
                        code = (XmlQualifiedName)reader.ReadElementContentAs(typeof(XmlQualifiedName), (IXmlNamespaceResolver)reader);
                        break;
                    case "faultstring":
                        faultString = reader.ReadElementContentAsString();
                        break;
                    case "faultactor":
                        actor = reader.ReadElementContentAsString();
                        break;
                    case "detail":
                        detail = new XmlDocument().ReadNode(reader);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            return new SoapException(faultString, code, actor, detail);
        }

        private static void ChainStreams(SoapMessage message, SoapExtension[] extensions)
        {
            foreach (SoapExtension extension in extensions)
                message.SetStream(extension.ChainStream(message.Stream));
        }

        /// <summary>
        /// Serialize stages run from the innermost chained stream out (last extension first),
        /// deserialize stages from the network in (first extension first).
        /// </summary>
        private static void RunExtensions(SoapMessage message, SoapExtension[] extensions, SoapMessageStage stage)
        {
            message.SetStage(stage);
            bool reverse = stage == SoapMessageStage.BeforeSerialize || stage == SoapMessageStage.AfterSerialize;
            for (int i = 0; i < extensions.Length; i++)
                extensions[reverse ? extensions.Length - 1 - i : i].ProcessMessage(message);
        }

        private SoapExtension[] CreateExtensions(SoapClientMethod method)
        {
            ExtensionEntry[][] groups = typeExtensions.GetOrAdd(GetType(), CreateTypeExtensionEntries);
            var entries = new List<ExtensionEntry>();
            entries.AddRange(groups[0]);
            entries.AddRange(method.Extensions);
            entries.AddRange(groups[1]);

            var extensions = new SoapExtension[entries.Count];
            for (int i = 0; i < entries.Count; i++)
            {
                extensions[i] = (SoapExtension)Activator.CreateInstance(entries[i].Type);
                extensions[i].Initialize(entries[i].Initializer);
            }
            return extensions;
        }

        /// <summary>The registered extensions of the high and the low group, initialized once per proxy type.</summary>
        private static ExtensionEntry[][] CreateTypeExtensionEntries(Type proxyType)
        {
            SoapExtensionTypeElementCollection registered = WebServicesSection.Current.SoapExtensionTypes;
            var groups = new ExtensionEntry[2][];
            PriorityGroup[] order = { PriorityGroup.High, PriorityGroup.Low };
            for (int g = 0; g < order.Length; g++)
            {
                List<SoapExtensionTypeElement> elements = registered.GetOrdered(order[g]);
                groups[g] = new ExtensionEntry[elements.Count];
                for (int i = 0; i < elements.Count; i++)
                {
                    var extension = (SoapExtension)Activator.CreateInstance(elements[i].Type);
                    groups[g][i] = new ExtensionEntry(elements[i].Type, extension.GetInitializer(proxyType));
                }
            }
            return groups;
        }

        private SoapClientMethod GetClientMethod(string methodName)
        {
            Type proxyType = GetType();
            ConcurrentDictionary<string, SoapClientMethod> byName = methods.GetOrAdd(proxyType, t => new ConcurrentDictionary<string, SoapClientMethod>());
            return byName.GetOrAdd(methodName, name => SoapClientMethod.Create(proxyType, name));
        }

        private sealed class ExtensionEntry
        {
            public ExtensionEntry(Type type, object initializer)
            {
                Type = type;
                Initializer = initializer;
            }

            public Type Type { get; private set; }

            public object Initializer { get; private set; }
        }

        /// <summary>What a proxy method's attributes and signature say about its SOAP messages.</summary>
        private sealed class SoapClientMethod
        {
            public LogicalMethodInfo LogicalMethod;
            public string Action;
            public XmlSerializer RequestSerializer;
            public XmlSerializer ResponseSerializer;
            public ExtensionEntry[] Extensions;

            public static SoapClientMethod Create(Type proxyType, string methodName)
            {
                MethodInfo methodInfo = null;
                SoapDocumentMethodAttribute attribute = null;
                // Only a public instance method carrying SoapDocumentMethodAttribute is found, and
                // SoapRpcMethodAttribute, which .NET Framework's class also accepts, is not looked
                // for.
                foreach (MethodInfo candidate in proxyType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (candidate.Name != methodName)
                        continue;
                    attribute = candidate.GetCustomAttribute<SoapDocumentMethodAttribute>();
                    if (attribute != null)
                    {
                        methodInfo = candidate;
                        break;
                    }
                }
                if (methodInfo == null)
                    throw new ArgumentException("Method " + proxyType.Name + "." + methodName + " is not a SOAP method: it is missing or has no SoapDocumentMethodAttribute.", "methodName");
                // Encoded use is refused here, while .NET Framework's class supports SOAP encoding
                // as well as literal.
                if (attribute.Use == SoapBindingUse.Encoded)
                    throw new NotSupportedException("Method " + proxyType.Name + "." + methodName + ": SOAP encoded messages are not supported; only literal.");

                string bindingNamespace = "http://tempuri.org/";
                foreach (WebServiceBindingAttribute binding in proxyType.GetCustomAttributes<WebServiceBindingAttribute>(true))
                {
                    bindingNamespace = binding.Namespace;
                    break;
                }
                string requestNamespace = attribute.RequestNamespace ?? bindingNamespace;
                string responseNamespace = attribute.ResponseNamespace ?? bindingNamespace;
                bool wrapped = attribute.ParameterStyle != SoapParameterStyle.Bare;

                var inMembers = new List<XmlReflectionMember>();
                var outMembers = new List<XmlReflectionMember>();
                if (methodInfo.ReturnType != typeof(void))
                {
                    outMembers.Add(new XmlReflectionMember
                    {
                        MemberName = methodInfo.Name + "Result",
                        MemberType = methodInfo.ReturnType,
                        XmlAttributes = new XmlAttributes(methodInfo.ReturnTypeCustomAttributes),
                        IsReturnValue = true,
                    });
                }
                foreach (ParameterInfo parameter in methodInfo.GetParameters())
                {
                    Type type = parameter.ParameterType;
                    bool byRef = type.IsByRef;
                    if (byRef)
                        type = type.GetElementType();
                    bool isOut = byRef && parameter.IsOut && !parameter.IsIn;
                    if (!isOut)
                        inMembers.Add(CreateMember(parameter, type));
                    if (byRef)
                        outMembers.Add(CreateMember(parameter, type));
                }

                var importer = new XmlReflectionImporter(bindingNamespace);
                importer.IncludeTypes(proxyType);
                importer.IncludeTypes(methodInfo);
                var mappings = new List<XmlMapping>();
                mappings.Add(importer.ImportMembersMapping(methodInfo.Name, requestNamespace, inMembers.ToArray(), wrapped));
                // A bare operation without results gets back an empty Body, so it has no response mapping.
                if (wrapped || outMembers.Count > 0)
                    mappings.Add(importer.ImportMembersMapping(methodInfo.Name + "Response", responseNamespace, outMembers.ToArray(), wrapped));
                XmlSerializer[] serializers = XmlSerializer.FromMappings(mappings.ToArray());

                var method = new SoapClientMethod
                {
                    LogicalMethod = new LogicalMethodInfo(methodInfo),
                    Action = attribute.Action ?? (bindingNamespace.EndsWith("/") ? bindingNamespace : bindingNamespace + "/") + methodInfo.Name,
                    RequestSerializer = serializers[0],
                    ResponseSerializer = serializers.Length > 1 ? serializers[1] : null,
                };

                var extensions = new List<KeyValuePair<int, ExtensionEntry>>();
                foreach (SoapExtensionAttribute extensionAttribute in methodInfo.GetCustomAttributes<SoapExtensionAttribute>(true))
                {
                    var extension = (SoapExtension)Activator.CreateInstance(extensionAttribute.ExtensionType);
                    object initializer = extension.GetInitializer(method.LogicalMethod, extensionAttribute);
                    extensions.Add(new KeyValuePair<int, ExtensionEntry>(extensionAttribute.Priority, new ExtensionEntry(extensionAttribute.ExtensionType, initializer)));
                }
                extensions.Sort((a, b) => a.Key.CompareTo(b.Key));
                method.Extensions = extensions.ConvertAll(e => e.Value).ToArray();
                return method;
            }

            private static XmlReflectionMember CreateMember(ParameterInfo parameter, Type type)
            {
                return new XmlReflectionMember
                {
                    MemberName = parameter.Name,
                    MemberType = type,
                    XmlAttributes = new XmlAttributes(parameter),
                };
            }
        }
    }
}
