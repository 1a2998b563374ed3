/*
 * Logs each outgoing REST request through the diagnostic manager, but only while an error report
 * is being generated, so ordinary calls cost just a flag check. The connect path adds it to the
 * view client's REST client after login.
 */
using Spring.Http;
using Spring.Http.Client.Interceptor;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    public partial class ConnectivityServiceImpl
    {
        /// <summary>
        /// Interceptor for REST request used for logging
        /// </summary>
        private class RequestInterceptor : IClientHttpRequestBeforeInterceptor
        {
            public void BeforeExecute(IClientHttpRequestContext request)
            {
                if (DiagnosticManager.IsGeneratingErrorReport)
                {
                    DiagnosticManager.WriteLogGeneral("REST call", DiagnosticManager.ToStringForLog(request));
                }
            }
        }
    }
}
