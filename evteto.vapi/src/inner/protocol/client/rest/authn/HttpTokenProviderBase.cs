using System;
using System.Net.Http;
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.protocol;
using evteto.vapi.util;

namespace evteto.vapi.inner.protocol.client.rest.authn
{
    /// <summary>
    /// Token provider to get token from a server
    /// </summary>
    public abstract class HttpTokenProviderBase
    {
        /// <summary>
        /// Each provider owns one HttpClient, built from the configuration given at construction.
        /// </summary>
        public static readonly Logger logger = Logger.GetLogger(typeof(HttpTokenProviderBase));
        private readonly HttpClient httpClient;
        public string Url { get; private set; }

        /// <summary>
        /// Creates a token provider for the given URL
        /// </summary>
        /// <param name="url"></param>
        /// <param name="httpConfig"></param>
        public HttpTokenProviderBase(string url, HttpConfiguration httpConfig)
        {
            Utils.ValidateNotNull(url, "url cannot be null");
            this.Url = url;
            if (null == httpConfig)
            {
                // A null configuration falls back to the builder's defaults.
                httpConfig = new HttpConfiguration.Builder().GetConfig();
            }

            httpClient = new HttpClientBuilder().BuildAndConfigure(httpConfig);
        }

        public string FetchToken(string username, string password)
        {
            Utils.ValidateNotNull(username, "username cannot be null");
            Utils.ValidateNotNull(password, "password cannot be null");

            try
            {
                // execute the request
                var request = BuildTokenRequest(username, password);
                // Blocks on the async send; callers on a thread with a synchronization context may
                // deadlock here.
                var response = httpClient.SendAsync(request).Result;
                // extract the token
                var token = ExtractToken(response);

                // This FetchTokenException is caught by the handler below and wrapped again, so
                // callers see it as InnerException.
                if (null == token)
                {
                    throw new FetchTokenException("Received a 'null' token");
                }
                return token;
            } catch (Exception e)
            {
                var errorMsg = string.Format("Got {0} while executing session request.", e.GetType().Name);
                logger.Error(errorMsg, e);
                throw new FetchTokenException(errorMsg, e);
            }
        }

        public string FetchToken(string accessKey)
        {
            Utils.ValidateNotNull(accessKey, "accessKey cannot be null");
            try
            {
                var request = BuildTokenRequest(accessKey);
                // Turns off "Expect: 100-continue" on the shared client, which also affects later
                // username/password requests.
                httpClient.DefaultRequestHeaders.ExpectContinue = false;
                var response = httpClient.SendAsync(request).Result;
                var token = ExtractToken(response);

                if (null == token)
                {
                    throw new FetchTokenException("Received a 'null' token");
                }
                return token;
            }
            catch (Exception e)
            {
                var errorMsg = string.Format("Got {0} while executing session request.", e.GetType().Name);
                logger.Error(errorMsg, e);
                throw new FetchTokenException(errorMsg, e);
            }
        }

        /// <summary>
        /// This method builds a http request to fetch the token based on username and password
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        protected abstract HttpRequestMessage BuildTokenRequest(string username, string password);

        /// <summary>
        /// This method builds a http request to fetch the token based on the accessKey
        /// </summary>
        /// <param name="accessKey"></param>
        /// <returns></returns>
        protected abstract HttpRequestMessage BuildTokenRequest(string accessKey);
        /// <summary>
        /// This method extracts the security token from the response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        protected abstract String ExtractToken(HttpResponseMessage response);
    }
}
