using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using evteto.vapi.protocol.common.http;
using evteto.vapi.util;

namespace evteto.vapi.protocol
{
    /// <summary>
    /// Simple http configuration object.
    /// <para>
    /// This object encapsulates configuration that will be used to create
    /// <see cref="ICorrelatingClient"/> instances.
    ///     Use <see cref="Builder"/> to build configuration instances for
    ///     specific clients.
    /// </para>
    /// </summary>
    public sealed class HttpConfiguration
    {
        /// <summary> 
        /// Specific instance of <see cref="ICorrelatingClient"/>
        /// that can be created by the protocol connection factory. 
        /// </summary>
        public enum HttpLibType
        {
            /// <summary>
            ///  Default <see cref="ICorrelatingClient"/> implementation.
            /// </summary>
            DOTNET_HTTP_SYNC_ASYNC_CLIENT
        }

        public HttpLibType LibraryType { get; private set; }
        public SslConfiguration SslConfig { get; private set; }
        public RequestHeaders HttpRequestHeaders { get; private set; }
        /// <summary>
        /// Response timeout in milliseconds, or -1 for no timeout; the Builder rejects 0 and values
        /// below -1, and its default is 100000.
        /// </summary>
        public int SoTimeout { get; private set; }
        public bool UseSystemProxy { get; private set; }
        /// <summary>
        /// Null means the platform's default server certificate validation applies.
        /// </summary>
        public Func<Object, X509Certificate, X509Chain, SslPolicyErrors, bool> ServerCertificateValidationCallback { get; private set; }

        /// <summary>
        /// Creates the configuration used to create
        /// <see cref="ICorrelatingClient"/> instances.
        /// </summary>
        /// <param name="libraryType">Http Library Type</param>
        /// <param name="sslConfig">SSL configuration</param>
        /// <param name="soTimeout">Time out value</param>
        /// <param name="useSystemProxy">whether to use the system proxy</param>
        /// <param name="headers"> value of the header such as client session cookie</param>
        /// <param name="certificateValidationCallback">Server certificate validation callback</param>
        private HttpConfiguration(HttpLibType libraryType, SslConfiguration sslConfig,
            int soTimeout, bool useSystemProxy, RequestHeaders headers,
            Func<Object, X509Certificate, X509Chain, SslPolicyErrors, bool> certificateValidationCallback)
        {
            this.LibraryType = libraryType;
            this.SslConfig = sslConfig;
            this.SoTimeout = soTimeout;
            this.UseSystemProxy = useSystemProxy;
            this.HttpRequestHeaders = headers;
            this.ServerCertificateValidationCallback = certificateValidationCallback;
        }

        /// <summary>
        /// Configuration object for setting up the SSL.
        /// </summary>
        public sealed class SslConfiguration
        {
            public CspParameters TrustStore { get; private set; }

            /// <summary>
            /// Creates the SSL configuration with the specified trust store.
            /// </summary>
            /// <param name="trustStore">The CspParameters with the trusted certificates</param>
            public SslConfiguration(CspParameters trustStore)
            {
                // A trust store is required; to skip SSL settings, leave SslConfiguration null on
                // the Builder instead.
                if (trustStore == null)
                    throw new ArgumentNullException();

                this.TrustStore = trustStore;
            }
        }

        /// <summary>
        /// A collection of name/value pairs that are used to a create a Web Request.
        /// <para>This class is thread safe.</para>
        /// </summary>
        public sealed class RequestHeaders : IEnumerable<KeyValuePair<string, string>>
        {
            /// <summary>
            /// Every read and write of this dictionary holds lockObject, which makes the header set
            /// usable from several threads.
            /// </summary>
            private IDictionary<string, string> requestHeaders =
                new Dictionary<string, string>();
            private readonly object lockObject = new object();

            /// <summary>
            /// Adds a new name/value pair to the set of custom HTTP
            /// headers if an entry with the same key does not
            /// already exists. Otherwise, updates the value associated
            /// to the name.
            /// </summary>
            /// <param name="name">Header name</param>
            /// <param name="value">Header value</param>
            public void AddOrUpdate(string name, string value)
            {
                // The value is checked before the name, so a call with both null reports the value
                // first.
                Utils.ValidateNotNull(value, "value cannot be null");
                if (String.IsNullOrEmpty(name))
                {
                    throw new ArgumentException("header name cannot be null or empty");
                }
                else if (HttpConstants.RESERVED_HEADERS.Contains(name))
                {
                    throw new ArgumentException(
                        String.Format("HTTP {0} custom header can't be " +
                                "sent over the wire. It is being used by the vAPI client.", name)
                    );
                }
                lock (lockObject)
                {
                    // The indexer replaces an existing value, so adding a header name a second
                    // time keeps only the last value.
                    requestHeaders[name] = value;
                }
            }

            /// <summary>
            /// Removes all of the mappings from this map.
            /// </summary>
            public void Clear()
            {
                lock (lockObject)
                {
                    requestHeaders.Clear();
                }
            }

            /// <summary>
            ///  Returns the value to which the specified name is mapped.
            /// </summary>
            /// <param name="name">Header name</param>
            /// <returns></returns>
            public string GetValue(string name)
            {
                lock (lockObject)
                {
                    string value;
                    // A missing name throws rather than returning null, so call Remove or
                    // enumerate to test whether a header is present.
                    if (requestHeaders.TryGetValue(name, out value))
                    {
                        return value;
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("Header with name {0}, not found", name));
                    }
                }
            }

            /// <summary>
            /// Removes the mapping for this name from this map if present. 
            /// </summary>
            /// <param name="name">Header name</param>
            /// <returns></returns>
            public bool Remove(string name)
            {
                lock (lockObject)
                {
                    // The null check runs inside the lock, so a null name throws while the lock is
                    // held, and the lock is released as the exception leaves.
                    Utils.ValidateNotNull(name, "header name cannot be null");
                    return requestHeaders.Remove(name);
                }
            }

            public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
            {
                lock (lockObject)
                {
                    // Enumerates a snapshot copy, so headers can be added or removed during
                    // iteration without invalidating the enumerator, and later changes are not
                    // seen.
                    return new Dictionary<string, string>(requestHeaders).GetEnumerator();
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                lock (lockObject)
                {
                    return new Dictionary<string, string>(requestHeaders).GetEnumerator();
                }
            }
        }

        /// <summary>
        /// Builds HttpConfiguration instances.
        /// </summary>
        public sealed class Builder
        {
            private SslConfiguration sslConfig = null;
            private HttpLibType libraryType = HttpLibType.DOTNET_HTTP_SYNC_ASYNC_CLIENT;
            /// <summary>
            /// The default is 100000 milliseconds, which is 100 seconds.
            /// </summary>
            private int soTimeout = 100000;
            private bool useSystemProxy = false;
            /// <summary>
            /// Each Builder starts with its own empty header set; SetHttpRequestHeaders replaces it
            /// by reference, and the caller can still change that set afterwards.
            /// </summary>
            private RequestHeaders requestHeaders = new RequestHeaders();
            private Func<Object, X509Certificate, X509Chain, SslPolicyErrors, bool> certificateValidationCallback = null;

            /// <summary>
            ///  Creates a Http configuration instance.
            /// </summary> 
            public Builder()
            {
            }

            /// <summary>
            ///   Set the http library type.
            /// </summary>
            ///
            /// <param name="libraryType">The http library type</param>
            ///
            /// <returns>This instance of Builder</returns>
            public Builder SetLibraryType(HttpLibType libraryType)
            {
                this.libraryType = libraryType;
                return this;
            }

            /// <summary>
            /// Stores the SSL configuration that will be included in the
            /// created ICorrelatingClient instances.
            /// </summary>
            /// <param name="sslConfig">The SSL configuration that will be included for all the
            /// HTTP requests when making a service invocation</param>
            /// <returns>This instance of Builder</returns>
            public Builder SetSslConfiguration(SslConfiguration sslConfig)
            {
                this.sslConfig = sslConfig;
                return this;
            }

            /// <summary>
            /// Stores the timeout that will be included in the
            /// created ICorrelatingClient instances.
            /// </summary>
            /// <param name="soTimeout">Response timeout to be used by the HTTP
            ///  requests when making A service invocation</param>
            /// <returns>This instance of Builder</returns>
            public Builder SetSoTimeout(int soTimeout)
            {
                // Only -1 or a positive value is accepted: for example -1 and 5000 pass, while 0
                // and -2 throw.
                if (soTimeout < -1 || soTimeout == 0)
                    throw new ArgumentOutOfRangeException();
                this.soTimeout = soTimeout;
                return this;
            }

            /// Stores whether to use system proxy settings
            ///
            /// <param name="useSystemProxy">Whether to use system proxy</param>
            ///
            /// <returns>This instance of Builder</returns>
            public Builder SetUseSystemProxy(bool useSystemProxy)
            {
                this.useSystemProxy = useSystemProxy;
                return this;
            }

            /// <summary>
            /// Stores the customHttpHeaders values that will added to all
            /// the HTTP requests when making a service invocation
            /// </summary>
            /// <param name="headers"></param>
            /// <returns>This instance of Builder</returns>
            public Builder SetHttpRequestHeaders(RequestHeaders headers)
            {
                this.requestHeaders = headers;
                return this;
            }

            // Server certificate validation callback which will be applied for sslstream https
            // If it's null, underlying certificate validation will be applied
            public Builder SetServerCertificateValidationCallback(Func<Object, X509Certificate, X509Chain, SslPolicyErrors, bool> certificateValidationCallback)
            {
                this.certificateValidationCallback = certificateValidationCallback;
                return this;
            }

            /// <summary>
            /// Returns an immutable HttpConfiguration instance.
            /// </summary>
            /// <returns></returns>
            public HttpConfiguration GetConfig()
            {
                // The header set is shared by reference with the Builder, so every configuration
                // built from this Builder sees the same headers.
                return new HttpConfiguration(libraryType,
                                             sslConfig, soTimeout,
                                             useSystemProxy,
                                             requestHeaders, this.certificateValidationCallback);
            }
        }
    }
}
