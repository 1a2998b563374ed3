using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace EvteTo.Binding.Wcf
{
    internal partial class HttpHeaderInterceptor : IClientMessageInspector
    {
        /// <summary>
        /// The header value is fetched through the provider, so it is read when a request is sent
        /// rather than when the interceptor is built.
        /// </summary>
        public HttpHeaderInterceptor(string headerName, Func<string> headerValueProvider)
        {
            _headerName = headerName;
            _headerValueProvider = headerValueProvider;
        }

        /// <summary>
        /// Replies pass through unchanged.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        private readonly string _headerName;
        private readonly Func<string> _headerValueProvider;
    }
}
