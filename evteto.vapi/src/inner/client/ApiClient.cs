/*
 * Creates typed service stubs over a protocol connection to one URL. The constructor reads the
 * default stub configuration. When the protocol reports a single API provider, it also builds one
 * shared provider for all services. CreateStub uses that shared provider if there is one;
 * otherwise it builds a provider per call with the service interface registered in its
 * configuration. It then passes the provider and the protocol's type converter to a StubFactory.
 */
using evteto.vapi.bindings;
using evteto.vapi.client;
using evteto.vapi.core;
using evteto.vapi.protocol;
using evteto.vapi.util;

namespace evteto.vapi.inner.client
{
    public class ApiClient : IApiClient, StubCreator
    {
        private readonly Configuration config;
        private readonly string url;
        private readonly Protocol protocol;
        private readonly IStubConfiguration stubConfig;
        private readonly IApiProvider apiProvider;

        /// <param name="url">URL for server </param>
        /// <param name="protocol">the protocol implementation that creates client to talk to
        /// a vapi provider.</param>
        /// <param name="config">configuration for this client.</param>
        public ApiClient(string url, Protocol protocol, Configuration config)
        {
            Utils.ValidateNotNull(url, "url cannot be null");
            Utils.ValidateNotNull(protocol, "protocol cannot be null");
            Utils.ValidateNotNull(config, "config cannot be null");

            this.config = config;
            this.url = url;
            this.protocol = protocol;
            // This default stub configuration is used whenever CreateStub receives null.
            stubConfig = config.GetProperty<StubConfiguration>("vapi.stub.config");
            apiProvider = PrepareSharedApiProvider();
        }

        /// <summary>
        /// Returns null unless the protocol reports SINGLE cardinality. FindRestApiProvider treats
        /// that null as the signal to build a provider per interface.
        /// </summary>
        private IApiProvider PrepareSharedApiProvider()
        {
            if (protocol.GetApiProviderCardinality() == ApiProviderCardinality.SINGLE)
            {
                // No specific service given. Provider should provide all services.
                return BuildApiProvider<IService>(null);
            }
            return null;
        }

        public T CreateStub<T>() where T : IService
        {
            return CreateStub<T>(null);
        }
        public T CreateStub<T>(IStubConfiguration stubConfiguration) where T : IService
        {
            // A configuration given per call takes precedence; it also selects the type converter
            // for this stub.
            var stubConfig = stubConfiguration != null ? stubConfiguration : this.stubConfig;
            var apiProvider = FindRestApiProvider<T>(typeof(T));
            var stubFactory = new StubFactory(apiProvider, protocol.GetTypeConverter(stubConfig));
            return stubFactory.CreateStub<T>(stubConfig);
        }
        private IApiProvider FindRestApiProvider<T>(System.Type vapiIface)
        {
            // Share the API provider which is configured for all services
            if (apiProvider != null)
            {
                return apiProvider;
            }
            return BuildApiProvider<T>(vapiIface);
        }
        /// <summary>
        /// The builder starts from the client configuration. vapi.interface is added only when an
        /// interface is given, so the shared provider, built with null, has no such key.
        /// </summary>
        private IApiProvider BuildApiProvider<T>(System.Type vapiIface)
        {
            // Prepare the configuration for the protocol connection.
            var configBuilder = new Configuration.Builder(config);
            if (vapiIface != null)
            {
                configBuilder.Register("vapi.interface", vapiIface);
            }

            // Each call opens a new protocol connection. The only provider kept between calls is
            // the shared one.
            var protocolConnection = protocol.GetProtocolConnection(url, configBuilder.Build());
            return protocolConnection.GetApiProvider();
        }
    }
}
