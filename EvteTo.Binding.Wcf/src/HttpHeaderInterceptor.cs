/*
 * Client message inspector that sets one HTTP header on each outgoing request. It asks a delegate
 * for the value at send time, so the value can change between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace EvteTo.Binding.Wcf
{
    internal partial class HttpHeaderInterceptor : IClientMessageInspector
    {
        public HttpHeaderInterceptor(string headerName, Func<string> headerValueProvider)
        {
            _headerName = headerName;
            _headerValueProvider = headerValueProvider;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            var headerValue = _headerValueProvider();
            object httpRequestMessageObject;
            // Reusing an existing HTTP request property keeps headers set earlier by other code;
            // only the named header is overwritten.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out httpRequestMessageObject))
            {
                ((HttpRequestMessageProperty)httpRequestMessageObject).Headers[_headerName] = headerValue;
            }
            else
            {
                var httpProperty = new HttpRequestMessageProperty();
                httpProperty.Headers[_headerName] = headerValue;
                request.Properties.Add(HttpRequestMessageProperty.Name, httpProperty);
            }
            // No correlation state is needed because AfterReceiveReply does nothing.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        private readonly string _headerName;
        private readonly Func<string> _headerValueProvider;
    }
}
