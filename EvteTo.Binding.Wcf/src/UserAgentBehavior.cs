/*
 * Endpoint behavior that, applied to a client, registers an HttpHeaderInterceptor setting
 * User-Agent to a fixed string on each request. The validation, binding and service-side hooks do
 * nothing.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace EvteTo.Binding.Wcf
{
    /// <summary>
    /// Implementation of <em>IEndpointBehaviour</em> to set custom User-Agent header on a ws-http
    /// binidng.
    /// </summary>
    internal class UserAgentBehavior : IEndpointBehavior
    {
        public UserAgentBehavior(string userAgent)
        {
            UserAgent = userAgent;
        }

        private string UserAgent { get; }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint,
            BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint,
            EndpointDispatcher endpointDispatcher)
        {
        }

        /// <summary>
        /// Runs when the client runtime is built, so the inspector covers every message sent
        /// through this endpoint.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.ClientMessageInspectors.Add(
                new HttpHeaderInterceptor("User-Agent", () => UserAgent)
            );
        }
    }
}
