/*
 * Maps a call with a structure input onto one HTTP exchange. The provider asks the builder factory
 * for the operation's RestRequestBuilder, found by operation id in the bindings metadata. From the
 * input it builds the URL, the body and the headers, in that order. The pre-processors then pass
 * the request along one after another, and the executor sends it through the transport. The parser
 * turns the response into a method result: a 2xx status goes to the body converter, any other
 * status to the error converter. The connection only hands out the provider and a stub wrapping
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.inner.bindings;
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.inner.protocol.common;
using evteto.vapi.inner.protocol.common.http;
using evteto.vapi.protocol;
using evteto.vapi.protocol.client.http;

namespace evteto.vapi.inner.protocol.client.rest {
   /// <summary>
   /// API provider that maps each call to a REST request: the builder of the operation makes
   /// the request from the input structure, the pre-processors (such as authenticators) may
   /// change it, and the executor sends it and turns the response into a method result.
   /// </summary>
   public sealed class RestClientApiProvider : IApiProvider {
      private readonly IRequestExecutor requestExecutor;
      private readonly RequestBuilderFactory requestBuilderFactory;

      public RestClientApiProvider(IRequestExecutor requestExecutor, RequestBuilderFactory requestBuilderFactory) {
         if (requestExecutor == null) {
            throw new ArgumentNullException("requestExecutor");
         }
         if (requestBuilderFactory == null) {
            throw new ArgumentNullException("requestBuilderFactory");
         }
         this.requestExecutor = requestExecutor;
         this.requestBuilderFactory = requestBuilderFactory;
         // Starts empty. The setter may replace the list, even with null, which InvokeAsync
         // tolerates.
         PreProcessors = new List<RequestPreProcessor>();
      }

      /// <summary>
      /// Run in order on every request before it is sent.
      /// </summary>
      public List<RequestPreProcessor> PreProcessors { get; set; }

      /// <summary>
      /// progressHandle is passed through to the executor; the default executor never calls it.
      /// </summary>
      public Task<MethodResult> InvokeAsync(string serviceId, string operationId, IDataValue input,
                                            ExecutionContext execContext, Action<IDataValue> progressHandle) {
         var structInput = input as StructValue;
         if (structInput == null) {
            // Any other input kind, including null, is rejected before a builder is created.
            throw new ArgumentException("REST operations take a structure as input.", "input");
         }
         if (execContext == null) {
            // A fresh context stands in for a null one, so pre-processors and the executor always
            // receive a context.
            execContext = new ExecutionContext();
         }
         RequestBuilder builder = requestBuilderFactory.CreateRequestBuilder(serviceId, operationId);
         HttpRequest request = new HttpRequestImpl(builder.BuildUrl(structInput), builder.GetMethod());
         // BuildHeaders calls BuildBody again to decide on Content-Type, so the body is serialized
         // a second time from the same input.
         request.Body = builder.BuildBody(structInput);
         foreach (var header in builder.BuildHeaders(structInput)) {
            // Each value is added separately, so a header with several values keeps all of them.
            foreach (var value in header.Value) {
               request.AddHeader(header.Key, value);
            }
         }
         if (PreProcessors != null) {
            foreach (var preProcessor in PreProcessors) {
               // Each pre-processor receives the request returned by the one before it and may
               // return a different instance, so the list order is the order in which changes
               // apply.
               request = preProcessor.Handle(serviceId, operationId, request, input, execContext);
            }
         }
         return requestExecutor.Execute(serviceId, operationId, request, execContext, progressHandle);
      }
   }

   /// <summary>
   /// Connection of the REST protocol; it only holds the provider, so Disconnect has nothing
   /// to close.
   /// </summary>
   public sealed class RestProtocolConnection : IProtocolConnection {
      private readonly IApiProvider provider;

      public RestProtocolConnection(IApiProvider provider) {
         if (provider == null) {
            throw new ArgumentNullException("provider");
         }
         this.provider = provider;
      }

      public void Disconnect() {
      }

      public IApiProvider GetApiProvider() {
         return provider;
      }

      public IApiProviderStub GetApiProviderStub() {
         return new ApiProviderStubImpl(provider);
      }
   }

   public sealed class DefaultRequestExecutorFactory : IRequestExecutorFactory {
      public IRequestExecutor CreateRequestExecutor(RestTransport transport, ResponseParser parser) {
         return new DefaultRequestExecutor(transport, parser);
      }
   }

   /// <summary>
   /// Sends the request through the transport and parses the response; REST calls report no
   /// progress.
   /// </summary>
   public sealed class DefaultRequestExecutor : IRequestExecutor {
      private readonly RestTransport transport;
      private readonly ResponseParser parser;

      public DefaultRequestExecutor(RestTransport transport, ResponseParser parser) {
         if (transport == null) {
            throw new ArgumentNullException("transport");
         }
         if (parser == null) {
            throw new ArgumentNullException("parser");
         }
         this.transport = transport;
         this.parser = parser;
      }

      public async Task<MethodResult> Execute(string serviceId, string operationId, HttpRequest request,
                                              ExecutionContext ctx, Action<IDataValue> progressHandle) {
         // ConfigureAwait(false) lets the parse run without returning to the caller's
         // synchronization context. ctx and progressHandle are not used.
         HttpResponse response = await transport.Execute(request).ConfigureAwait(false);
         return parser.Parse(serviceId, operationId, response);
      }
   }

   /// <summary>
   /// A 2xx response gives the body as output; any other status gives the error its status
   /// code maps to.
   /// </summary>
   public sealed class DefaultResponseParser : ResponseParser {
      private readonly BodyConverter bodyConverter;
      private readonly ErrorConverter errorConverter;

      /// <summary>
      /// Neither converter is checked for null here; a null one only fails when Parse reaches it.
      /// </summary>
      public DefaultResponseParser(BodyConverter bodyConverter, ErrorConverter errorConverter) {
         this.bodyConverter = bodyConverter;
         this.errorConverter = errorConverter;
      }

      public MethodResult Parse(string serviceId, string operationId, HttpResponse response) {
         int status = response.GetStatusCode();
         // The range is 200 through 299 inclusive. For example, 204 goes to the body converter,
         // where an empty body gives VoidValue, while 304 or 404 goes to the error converter.
         if (status >= 200 && status < 300) {
            return MethodResult.NewResult(bodyConverter.GetResult(serviceId, operationId, response));
         }
         return MethodResult.NewErrorResult(errorConverter.GetError(response));
      }
   }

   /// <summary>
   /// Reads the response body with the deserializer; an empty body gives VoidValue.Instance.
   /// </summary>
   public sealed class DefaultBodyConverter : BodyConverter {
      private readonly DirectDeserializer deserializer;

      public DefaultBodyConverter(DirectDeserializer deserializer) {
         if (deserializer == null) {
            throw new ArgumentNullException("deserializer");
         }
         this.deserializer = deserializer;
      }

      public IDataValue GetResult(string serviceId, string operationId, HttpResponse response) {
         byte[] body = response.GetBody();
         if (body == null || body.Length == 0) {
            return VoidValue.Instance;
         }
         // A deserializer that returns null is also mapped to VoidValue, so the result is never
         // null.
         return deserializer.Deserialize(body) ?? VoidValue.Instance;
      }
   }

   /// <summary>
   /// Creates request builders for operations of one base URL.
   /// </summary>
   public sealed class RestRequestBuilderFactory : RequestBuilderFactory {
      private readonly string baseUrl;
      private readonly DirectSerializer serializer;
      private readonly OperationRestMetadataProvider metadataProvider;

      public RestRequestBuilderFactory(string baseUrl, DirectSerializer serializer,
                                       OperationRestMetadataProvider metadataProvider) {
         if (baseUrl == null) {
            throw new ArgumentNullException("baseUrl");
         }
         this.baseUrl = baseUrl;
         this.serializer = serializer;
         this.metadataProvider = metadataProvider;
      }

      public RequestBuilder CreateRequestBuilder(string serviceId, string operationId) {
         // The lookup is passed both ids. A missing entry becomes an ArgumentException naming both
         // ids, raised before any request is built.
         OperationRestMetadata metadata = metadataProvider.GetRestMetadata(serviceId, operationId);
         if (metadata == null) {
            throw new ArgumentException(string.Format("No REST metadata for operation '{0}' of service '{1}'.",
                                                      operationId, serviceId));
         }
         return new RestRequestBuilder(baseUrl, serializer, metadata);
      }
   }

   /// <summary>
   /// Builds one operation's request: input fields fill the path variables, query parameters
   /// and headers named by the metadata; the body is the request-body field, or for POST, PUT
   /// and PATCH without one, a structure of the remaining fields. Unset optional fields are left
   /// out.
   /// </summary>
   public sealed class RestRequestBuilder : RequestBuilder {
      private readonly string baseUrl;
      private readonly DirectSerializer serializer;
      private readonly OperationRestMetadata metadata;

      public RestRequestBuilder(string baseUrl, DirectSerializer serializer, OperationRestMetadata metadata) {
         this.baseUrl = baseUrl;
         this.serializer = serializer;
         this.metadata = metadata;
      }

      public string BuildUrl(StructValue input) {
         var pathVars = new Dictionary<string, string>();
         // Only set fields fill a path variable. Each value is escaped with Uri.EscapeDataString,
         // so "a b/c" becomes "a%20b%2Fc" and cannot add path segments.
         foreach (var entry in metadata.PathVariablesToFieldNames) {
            string value = GetFieldAsString(input, entry.Value);
            if (value != null) {
               pathVars[entry.Key] = Uri.EscapeDataString(value);
            }
         }
         string path = UrlUtil.ReplacePathVariables(metadata.UrlTemplate, pathVars);
         var query = new Dictionary<string, string>();
         // Query values stay unescaped here and are handed as they are to UrlUtil.EncodeQuery.
         foreach (var entry in metadata.RequestParamsToFieldNames) {
            string value = GetFieldAsString(input, entry.Value);
            if (value != null) {
               query[entry.Key] = value;
            }
         }
         // The base URL and path are joined first, then the query is appended.
         return UrlUtil.AppendQueryToPath(UrlUtil.JoinUrls(baseUrl, path), UrlUtil.EncodeQuery(query));
      }

      public HttpMethod GetMethod() {
         return metadata.Method;
      }

      public IDictionary<string, List<string>> BuildHeaders(StructValue input) {
         // Keys ignore case, so later sets replace earlier ones whatever their casing. The order
         // is fixed headers, then Accept, then field-mapped headers, then Content-Type; each step
         // overrides the ones before it.
         var headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
         if (metadata.FixedHeaders != null) {
            foreach (var entry in metadata.FixedHeaders) {
               // The metadata's list is copied, so the returned headers can be changed without
               // touching the metadata.
               headers[entry.Key] = new List<string>(entry.Value);
            }
         }
         if (metadata.Accept != null) {
            headers["Accept"] = new List<string> { metadata.Accept };
         }
         foreach (var entry in metadata.RequestHeadersToFieldNames) {
            string value = GetFieldAsString(input, entry.Value);
            if (value != null) {
               headers[entry.Key] = new List<string> { value };
            }
         }
         if (BuildBody(input) != null) {
            // Content-Type is sent only when there is a body, defaulting to application/json when
            // the metadata names none.
            headers["Content-Type"] = new List<string> { metadata.ContentType ?? "application/json" };
         }
         return headers;
      }

      public byte[] BuildBody(StructValue input) {
         // A named body field makes that field alone the body, for any method. If it is absent or
         // unset, the request has no body.
         if (metadata.RequestBodyFieldName != null) {
            IDataValue value = GetField(input, metadata.RequestBodyFieldName);
            return value == null ? null : serializer.Serialize(value);
         }
         // Without a named body field, only POST, PUT and PATCH get an implicit body; GET, DELETE
         // and the rest send none.
         if (metadata.Method != HttpMethod.POST && metadata.Method != HttpMethod.PUT
             && metadata.Method != HttpMethod.PATCH) {
            return null;
         }
         // Fields already placed in the path, query or headers are kept out of the implicit body.
         var used = new HashSet<string>(metadata.PathVariablesToFieldNames.Values
                                        .Concat(metadata.RequestParamsToFieldNames.Values)
                                        .Concat(metadata.RequestHeadersToFieldNames.Values));
         var body = new StructValue(input.Name);
         foreach (var field in input.GetFields()) {
            if (!used.Contains(field.Key) && GetField(input, field.Key) != null) {
               // The original field value is copied, not the unwrapped one that GetField returns;
               // GetField only decides whether the field is set. For example, with input {id,
               // name, tag unset} and id as a path variable, the body is {name}.
               body.SetField(field.Key, field.Value);
            }
         }
         // An implicit body with no fields left becomes null, so no body and no Content-Type are
         // sent.
         return body.FieldNames.Count == 0 ? null : serializer.Serialize(body);
      }

      /// <summary>
      /// The field's value with a set optional unwrapped; null when absent or unset.
      /// </summary>
      private static IDataValue GetField(StructValue input, string field) {
         if (!input.HasField(field)) {
            return null;
         }
         IDataValue value = input.GetFieldValue(field);
         var optional = value as OptionalValue;
         if (optional != null) {
            return optional.Value;
         }
         return value;
      }

      private static string GetFieldAsString(StructValue input, string field) {
         IDataValue value = GetField(input, field);
         if (value == null) {
            return null;
         }
         // Integers use the invariant culture. Doubles use the "R" round-trip format, so 0.1 gives
         // "0.1". Booleans are lowercase. A secret's characters are copied into a new string. List
         // items are joined with commas, so ["a","b"] gives "a,b", and items that are not strings
         // use ToString.
         switch (value.GetDataType()) {
            case DataType.STRING:
               return ((StringValue)value).Value;
            case DataType.INTEGER:
               return ((IntegerValue)value).Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            case DataType.DOUBLE:
               return ((DoubleValue)value).Value.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            case DataType.BOOLEAN:
               return ((BooleanValue)value).Value ? "true" : "false";
            case DataType.SECRET:
               return new string(((SecretValue)value).Value);
            case DataType.LIST:
               return string.Join(",", ((ListValue)value).Select(v => v is StringValue ? ((StringValue)v).Value : v.ToString()));
            default:
               return value.ToString();
         }
      }
   }

   /// <summary>
   /// Serves REST metadata from the operation definitions of a binding's Definitions class.
   /// Operations are matched by operation id.
   /// </summary>
   public sealed class BindingsOperationRestMetadataProvider : OperationRestMetadataProvider {
      /// <summary>
      /// Keyed by operation id alone. If two definitions share an id, the later one replaces the
      /// earlier one, and the serviceId given to GetRestMetadata plays no part in the lookup.
      /// </summary>
      private readonly Dictionary<string, OperationRestMetadata> byOperation =
         new Dictionary<string, OperationRestMetadata>();

      public BindingsOperationRestMetadataProvider(List<OperationDef> operationDefs) {
         if (operationDefs == null) {
            throw new ArgumentNullException("operationDefs");
         }
         foreach (var def in operationDefs) {
            byOperation[def.OperationId] = new OperationDefRestMetadata(def);
         }
      }

      public OperationRestMetadata GetRestMetadata(string serviceId, string operationId) {
         OperationRestMetadata metadata;
         return byOperation.TryGetValue(operationId, out metadata) ? metadata : null;
      }

      private sealed class OperationDefRestMetadata : OperationRestMetadata {
         private readonly OperationDef def;

         public OperationDefRestMetadata(OperationDef def) {
            this.def = def;
            // The HTTP method name is parsed ignoring case, so "post" gives HttpMethod.POST. An
            // unknown name makes Enum.Parse throw while the provider is being constructed.
            Method = (HttpMethod)Enum.Parse(typeof(HttpMethod), def.HttpMethod, true);
            // No fixed headers come from the definitions; the empty dictionary keeps BuildHeaders'
            // null check from mattering here.
            FixedHeaders = new Dictionary<string, List<string>>();
         }

         public IDictionary<string, string> PathVariablesToFieldNames { get { return def.PathVariableInfo; } }
         public IDictionary<string, string> RequestParamsToFieldNames { get { return def.RequestParamInfo; } }
         public IDictionary<string, string> RequestHeadersToFieldNames { get { return def.HeadersInfo; } }
         public HttpMethod Method { get; private set; }
         public string UrlTemplate { get { return def.UrlTemplate; } }
         public string RequestBodyFieldName { get { return def.RequestBodyFieldName; } }
         public string Accept { get { return def.AcceptHeader; } }
         public string ContentType { get { return def.ContentTypeHeader; } }
         public IDictionary<string, List<string>> FixedHeaders { get; private set; }
      }
   }
}
