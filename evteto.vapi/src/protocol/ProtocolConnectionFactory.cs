/*
 * Builds connections to vAPI endpoints. For HTTP, it turns an HttpConfiguration into a correlating
 * HTTP transport, wraps that transport in a JSON API provider, and puts both into a private
 * connection object. GetConnection takes a trust store and gets an SSL configuration.
 * GetInsecureConnection passes no configuration, so the builder defaults are used and no SSL
 * configuration is set. Stdio throws NotImplementedException, and any other protocol value returns
 * null.
 */
using System;
using System.Security.Cryptography;
using evteto.vapi.core;
using evteto.vapi.protocol.client.msg.json;
using evteto.vapi.protocol.client.rpc;
using evteto.vapi.protocol.client.rpc.http;

namespace evteto.vapi.protocol
{
    /// <summary>
    /// Factory class to create connection to vAPI endpoints
    /// </summary>
    public class ProtocolConnectionFactory : IProtocolConnectionFactory
    {
        public ProtocolConnectionFactory()
        { }

        /// <summary>
        /// The trust store goes into SslConfiguration, which throws ArgumentNullException on null,
        /// so this path needs a non-null store. No client configuration is passed on.
        /// </summary>
        public IProtocolConnection GetConnection(Protocol protocolType, string args, CspParameters trustStore)
        {
            if (protocolType == Protocol.Http)
            {
                var sslConfig = new HttpConfiguration.SslConfiguration(trustStore);
                // Apart from SSL, the builder defaults apply: the one library type, a 100000
                // timeout, no system proxy, empty headers and no certificate callback.
                var httpConfig = new HttpConfiguration.Builder()
                     .SetSslConfiguration(sslConfig).GetConfig();
                return GetHttpConnection(args, null, httpConfig);
            }
            else if (protocolType == Protocol.Stdio)
            {
                throw new NotImplementedException();
            }

            else
            {
                // Unhandled protocol values give null rather than an exception, so callers must
                // check the result.
                return null;
            }
        }

        public IProtocolConnection GetInsecureConnection(Protocol protocolType, string args)
        {
            if (protocolType == Protocol.Http)
            {
                // A null HttpConfiguration reaches CreateHttpClientTransport, which replaces it
                // with the default built configuration, whose SslConfig is null.
                return GetHttpConnection(args, null, null);
            }
            else if (protocolType == Protocol.Stdio)
            {
                throw new NotImplementedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Method to create a connection to execution endpoint that uses HTTP
        /// protocol.
        /// </summary>
        /// <param name="uri"> target uri </param>
        /// <param name="clientConfig"> the client configuration </param>
        /// <param name="httpConfig"> the http configuration </param>        
        public IProtocolConnection GetHttpConnection(String uri, ClientConfiguration clientConfig,
                HttpConfiguration httpConfig)
        {
            // One transport instance is shared by the provider and the connection, so Disconnect
            // closes the same transport the provider sends through.
            var transport = CreateHttpClientTransport(uri, httpConfig);
            var provider = new JsonApiProvider(uri, transport, clientConfig);
            return new ProtocolConnectionImpl(transport, provider);
        }

        private static ICorrelatingClient CreateHttpClientTransport(String uri,
                HttpConfiguration httpConfig)
        {
            if (httpConfig == null)
            {
                // Same defaults as a bare Builder: the DOTNET library type, a 100000 timeout and
                // no SSL configuration.
                httpConfig = new HttpConfiguration.Builder().GetConfig();
            }
            // The enum declares only this member, so the else branch is reached only by a value
            // cast from an integer outside the declared members.
            if (httpConfig.LibraryType == HttpConfiguration.HttpLibType.DOTNET_HTTP_SYNC_ASYNC_CLIENT)
            {
                return new CorrelatingClientHttp(uri, httpConfig);
            }
            else
            {
                throw new ArgumentException("Unsupported HTTP library type " +
                        httpConfig.LibraryType);
            }
        }

        /// <summary>
        /// Holds the transport and provider; both are checked for null at construction.
        /// </summary>
        private sealed class ProtocolConnectionImpl : IProtocolConnection
        {
            private readonly ICorrelatingClient transport;
            private readonly IApiProvider provider;

            public ProtocolConnectionImpl(ICorrelatingClient transport,
                    IApiProvider provider)
            {
                if (transport == null)
                    throw new ArgumentNullException("transport");
                if (provider == null)
                    throw new ArgumentNullException("provider");
                this.transport = transport;
                this.provider = provider;
            }

            public void Disconnect()
            {
                // Only the transport is closed; the provider reference is kept as it was.
                transport.Close();
            }

            public IApiProvider GetApiProvider()
            {
                return this.provider;
            }

            public IApiProviderStub GetApiProviderStub()
            {
                // A new stub is built on every call, each wrapping the same provider.
                return new ApiProviderStubImpl(GetApiProvider());
            }
        }
    }
}
