/*
 * Sends one request body as an HTTP POST to a fixed URI and returns the reply as a sequence of
 * in-memory streams. Invoke creates a single HttpClient on first use under a lock and reuses it
 * afterwards. The reply's Content-Type then decides whether the body is one frame or is split into
 * several by a chunked frame deserializer. Send is a blocking wrapper over SendAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using evteto.vapi.core;
using evteto.vapi.protocol.common.http;
using evteto.vapi.inner.protocol.common.http.impl;
using evteto.vapi.inner.protocol.client.rpc.http;

namespace evteto.vapi.protocol.client.rpc.http {
    public sealed class CorrelatingClientHttp : ICorrelatingClient {

        private readonly string uri;
        private HttpConfiguration httpConfig;
        private HttpClient httpClient;

        public CorrelatingClientHttp(String uri)
            : this(uri, new HttpConfiguration.Builder().GetConfig()) {
        }

        private Object lockObject = new Object();

        public CorrelatingClientHttp(String uri, HttpConfiguration httpConfig) {
            if (uri == null) throw new ArgumentNullException("uri");
            if (httpConfig == null) throw new ArgumentNullException("httpConfig");
            this.uri = uri;
            this.httpConfig = httpConfig;
        }

        public IEnumerable<MemoryStream> Send(Stream request, int requestLength) {
            // Blocks on the task, so failures surface wrapped in an AggregateException rather than
            // as the original exception.
            return SendAsync(request, requestLength).Result;
        }

        public async Task<IEnumerable<MemoryStream>> SendAsync(Stream request, int requestLength) {
            if (request == null) {
                throw new ArgumentNullException("request");
            }
            // -1 is the lowest accepted length; anything below is rejected before any network
            // work.
            if (requestLength < -1) {
                throw new ArgumentOutOfRangeException("requestLength");
            }
            HttpResponseMessage response = await Invoke(request, requestLength);
            var contentType = response.Content.Headers.ContentType;
            // A prefix match on the media type sends framed variants to the multi-frame path; a
            // missing Content-Type falls through to the single-frame path.
            if (contentType != null &&
                contentType.MediaType.StartsWith(HttpConstants.CONTENT_TYPE_FRAMED)) {
                return GetMultipleResponseFrames(response);
            }

            return GetSingleResponseFrame(response);
        }

        public void Close() {
            //Do nothing for http
        }

        private HttpClient CreateDefaultHttpClient(HttpConfiguration httpConfig) {
            HttpClient httpClient = null;
            if (httpConfig != null) {
                var webRequestHandler = new HttpClientHandler();
                // The configured callback is adapted into the handler's own delegate; when none is
                // configured the handler's default certificate checking applies.
                if (httpConfig.ServerCertificateValidationCallback != null) {
                    webRequestHandler.ServerCertificateCustomValidationCallback =
                            (sender, cert, chain, errors)
                            => httpConfig.ServerCertificateValidationCallback.Invoke(sender, cert, chain, errors);
                }
                webRequestHandler.UseProxy = httpConfig.UseSystemProxy;
                httpClient = new HttpClient(webRequestHandler);
            } else {
                httpClient = new HttpClient();
            }

            HttpUtil.InitializeHttpClient(ref httpClient, httpConfig);

            return httpClient;
        }

        private async Task<HttpResponseMessage> Invoke(Stream request, int requestLength) {
            // The lock makes concurrent first calls create only one HttpClient; later calls find
            // it set and reuse it with the handler settings it was built with.
            lock(lockObject) {

                if (httpClient == null) {
                    httpClient = CreateDefaultHttpClient(httpConfig);
                }
            }

            HttpContent content = new StreamContent(request);
            // Every request is labelled as JSON, whatever the processors did to the bytes.
            content.Headers.ContentType = new MediaTypeHeaderValue(HttpConstants.CONTENT_TYPE_JSON);
            HttpResponseMessage response = await httpClient.PostAsync(new Uri(uri), content);
            HttpUtil.ValidateHttpResponse(ref response);
            return response;
        }

        private IEnumerable<MemoryStream> GetSingleResponseFrame(HttpResponseMessage response) {
            MemoryStream stream = new MemoryStream();
            // The body is buffered whole and the stream is left positioned at its end, which is
            // why DeserializeResponse reads it with ToArray.
            response.Content.CopyToAsync(stream).Wait();
            return new List<MemoryStream> { stream };
        }

        /// <summary>
        /// An iterator: nothing runs until the caller enumerates, then the whole body is buffered
        /// and frames are read one at a time, each copied into its own stream, until ReadFrame
        /// returns null.
        /// </summary>
        private IEnumerable<MemoryStream> GetMultipleResponseFrames(HttpResponseMessage response) {
            var frameDeserializer = new ChunkedTransferEncodingFrameDeserializer();
            MemoryStream stream = new MemoryStream();
            response.Content.CopyToAsync(stream).Wait();
            // Rewinds the buffered body, since copying left Position at the end.
            stream.Position = 0;
            var input = new InputStreamBinaryInput(stream);
            byte[] frame;
            while ((frame = frameDeserializer.ReadFrame(input)) != null) {
                var frameStream = new MemoryStream();
                frameStream.Write(frame, 0, frame.Length);
                yield return frameStream;
            }
        }

        private static readonly Logger logger = Logger.GetLogger(typeof(CorrelatingClientHttp));
    }
}
