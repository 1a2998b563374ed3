/*
 * Provides one shared REST protocol object that builds per-URL connections and stub type
 * converters. GetProtocolConnection assembles a provider from several parts. An HTTP client and
 * transport are built from the "http.client.config" settings. A JSON response parser and a request
 * executor are created. A request builder factory receives the URL, a JSON serializer and
 * operation metadata read by reflection from the binding interface's companion "Definitions" type.
 * An optional configured authenticator is the sole request pre-processor. GetTypeConverter
 * resolves error types by name and overrides the struct, map and date-time converters of the
 * default factory.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

using evteto.vapi.bindings;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.client;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.inner.bindings;
using evteto.vapi.inner.client;
using evteto.vapi.inner.protocol.client.rest;
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.inner.protocol.common;
using evteto.vapi.inner.protocol.common.http;
using evteto.vapi.inner.protocol.common.json;
using evteto.vapi.protocol;
using evteto.vapi.protocol.client.http;
using evteto.vapi.protocol.common.json;
using Protocol = evteto.vapi.inner.client.Protocol;

namespace evteto.vapi.inner.protocol {

   /**
    * Encapsulates operations related to protocol exchange using REST protocol.
    */
   public class RestProtocol : Protocol {

      /**
       * Name of the class where the rest metadata is stored.
       */
      private const string DefinitionsClassNameSuffix = "Definitions";

      /**
       * Name of the variable in the metadata class where the rest metadata is
       * stored.
       */
      private const string OperationDefsFieldName = "__operationDefs";

      /**
       * Name of the configuration used to set the request authenticator.
       */
      public const string RestRequestAuthenticatorConfig =
            "rest.request.authenticator";

      /**
       * Name of the configuration used to set the request executor.
       */
      public const string RestRequestExecutorConfig = "rest.request.executor";

      private static readonly Logger logger =
         Logger.GetLogger(typeof(RestProtocol));

      // Lazily instantiate a Protocol instance.  This helps to avoid the
      // deadlock that occurs when the parent ProtocolRegistry's static
      // constructor invokes derived Protocol constructors and the Protocol
      // constructors access ProtocolRegistry.
      private static Lazy<Protocol> instance =
            new Lazy<Protocol>(() => new RestProtocol());
      /**
       * Get the single instance of the Protocol class.
       *
       * @return The instance of the Protocol class.
       */
      public static Protocol Instance {
         // Lazy<T> created with only a factory is thread-safe by default, so concurrent first
         // reads still construct exactly one RestProtocol, and later reads return that same
         // object.
         get {
            return instance.Value;
         }
      }

      /// <summary>
      /// Each GetProtocolConnection call builds its own HTTP client, transport and provider, so no
      /// connection shares these objects with another.
      /// </summary>
      public ApiProviderCardinality GetApiProviderCardinality() {
         return ApiProviderCardinality.PER_STUB;
      }

      public IProtocolConnection GetProtocolConnection(String url,
                                                Configuration config) {
         return new client.rest.RestProtocolConnection(
                     BuildRestClientApiProvider(url, config));
      }

      public TypeConverter GetTypeConverter(
            IStubConfiguration stubConfig) {
         // A null stubConfig is allowed here and sends null to AugmentWithStandardErrors in place
         // of the stub's own error types.
         var errorTypes = ((stubConfig != null) ? stubConfig.GetErrorTypes()
                                               : null);
         var errorTypeMap = DictionaryBasedNameToITypeResolver.AugmentWithStandardErrors(errorTypes);
         // The cast requires the augmented map to implement IReadOnlyDictionary<string,
         // StructType>; if it does not, an InvalidCastException is thrown here.
         var nameToTypeResolver = new DictionaryBasedNameToITypeResolver((IReadOnlyDictionary<string, StructType>)errorTypeMap);
         var factory = new RestStubConverterFactory(nameToTypeResolver);
         // The factory passed in supplies the REST-specific struct, map and date-time converters
         // defined at the end of this class.
         return new TypeConverter(factory, true, true);
      }

      private IApiProvider BuildRestClientApiProvider(String url,
                                                Configuration config) {
         // One HttpConfiguration feeds both the client builder and the transport, so the
         // HttpClient and the transport around it are configured from the same settings.
         HttpConfiguration httpConfig =
               config.GetProperty<HttpConfiguration>(
                     "http.client.config");
         var httpClient = new HttpClientBuilder().BuildAndConfigure(httpConfig);
         RestTransport transport = new CSharpRestTransport(httpClient, httpConfig);

         // Responses come back through this parser, while outgoing requests are shaped by the
         // builder factory, which needs the target URL and the binding's operation metadata.
         ResponseParser responseParser = BuildResponseParser();
         RestClientApiProvider nextProvider =
            new RestClientApiProvider(BuildRequestExecutor(transport,
                                                       responseParser, config),
                                    BuildRequestBuilderFactory(url, config));
         // Only an authenticator found under RestRequestAuthenticatorConfig is added. Without one
         // the list stays empty, but it is still assigned, so this method always sets
         // PreProcessors.
         RequestPreProcessor authenticator = BuildRestAuthenticator(config);
         List<RequestPreProcessor> preProcessors = new List<RequestPreProcessor>();
         if (authenticator != null) {
            preProcessors.Add(authenticator);
         }
         nextProvider.PreProcessors = preProcessors;
         return nextProvider;
      }

      private IRequestExecutor BuildRequestExecutor(RestTransport transport,
            ResponseParser parser, Configuration config) {
         // A factory stored under RestRequestExecutorConfig replaces the default; a null lookup
         // falls back to DefaultRequestExecutorFactory.
         IRequestExecutorFactory requestExecutorFactory =
               config.GetProperty<IRequestExecutorFactory>(RestRequestExecutorConfig);
         if (requestExecutorFactory == null) {
            requestExecutorFactory = new DefaultRequestExecutorFactory();
         }
         return requestExecutorFactory.CreateRequestExecutor(transport, parser);
      }

      private RequestPreProcessor BuildRestAuthenticator(Configuration config) {
         RequestPreProcessor authenticator = config.GetProperty<RequestPreProcessor>(
               RestRequestAuthenticatorConfig);
         return authenticator;
      }

      private RequestBuilderFactory BuildRequestBuilderFactory(String url,
            Configuration config) {
         return new RestRequestBuilderFactory(url, BuildSerializer(),
                                              BuildRestMetadataProvider(config));
      }

      private ResponseParser BuildResponseParser() {
         // The body converter is shared by the parser and the error converter, so error bodies
         // pass through the same JSON deserializer as normal responses.
         DirectDeserializer deserializer = new JsonDirectDeserializer();
         BodyConverter bodyConverter = new DefaultBodyConverter(deserializer);
         ErrorConverter errorConverter = new StatusCodeErrorConverter(bodyConverter);
         return new DefaultResponseParser(bodyConverter, errorConverter);
      }

      private DirectSerializer BuildSerializer() {
         return new JsonDirectSerializer();
      }

      private DirectDeserializer BuildDeserializer() {
         return new JsonDirectDeserializer();
      }

      private OperationRestMetadataProvider BuildRestMetadataProvider(Configuration config) {
         return new BindingsOperationRestMetadataProvider(
                     ResolveRestMetadata(config));
      }

      private List<OperationDef> ResolveRestMetadata(Configuration config) {
         // The binding interface Type must be set under "vapi.interface". Without it the message
         // is logged and a plain Exception stops the connection from being built.
         var bindingClass = config.GetProperty<System.Type>("vapi.interface");
         if (bindingClass == null) {
            String errMsg =
                  "Failed to load REST metadata for the service, since its Type is not specified.";
            logger.Error(errMsg);
            throw new System.Exception(errMsg);
         }
         // For an interface whose FullName is "a.b.Svc", the lookup is for "a.b.SvcDefinitions" in
         // the assembly that declares the interface.
         String metadataClassName =
               bindingClass.FullName + DefinitionsClassNameSuffix;
         Type clazz =
               bindingClass.GetTypeInfo().Assembly.GetType(metadataClassName);
         // Type.GetField(string) finds only public fields, and GetValue(null) needs a static one.
         // The definitions type must therefore expose a public static __operationDefs whose value
         // is a List<OperationDef>; any other value type fails the cast.
         List<OperationDef> operationDefs =
               (List<OperationDef>)clazz
               .GetField(OperationDefsFieldName)
               .GetValue(null);
         return operationDefs;
      }

      private readonly CSharpUtilCalendarRfc3339DateTimeConverter rfc3339DateTimeConverter =
         new CSharpUtilCalendarRfc3339DateTimeConverter();

      /// <summary>
      /// Keeps DefaultConverterFactory behaviour except for structs, maps and date-times. Each
      /// override returns one instance created with the factory, so every caller of a given factory
      /// shares that converter.
      /// </summary>
      internal sealed class RestStubConverterFactory : DefaultConverterFactory {

         private readonly IUniTypeConverter<StructValue, StructType> skipUnsetFieldsStructConverter =
            new CSharpClassStructConverter(true);

         private readonly IUniTypeConverter<IDataValue, MapType> structMapConverter =
            new CSharpUtilMapStructValueMapConverter();

         private readonly CSharpUtilCalendarRfc3339DateTimeConverter rfc3339DateTimeConverter =
            new CSharpUtilCalendarRfc3339DateTimeConverter();

         public RestStubConverterFactory(INameToITypeResolver nameToTypeResolver) :
            base(nameToTypeResolver) {
         }

         public override IUniTypeConverter<StructValue, StructType> GetStructConverter() {
            return skipUnsetFieldsStructConverter;
         }
         public override IUniTypeConverter<IDataValue, MapType> GetMapConverter() {
            return structMapConverter;
         }

         /// <summary>
         /// Date-time strings go through the RFC 3339 converter instead of whatever the base
         /// factory would supply.
         /// </summary>
         public override IPrimitiveConverter<StringValue> GetDateTimeConverter() {
            return this.rfc3339DateTimeConverter;
         }
      }
   }
}
