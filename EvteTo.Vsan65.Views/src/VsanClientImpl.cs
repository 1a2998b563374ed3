/*
 * Lazily builds and caches a WCF channel to the vSAN service that sits next to the endpoint a
 * VimClient is connected to. On first access to VsanService, the URL is derived from the
 * VimClient's service URL, and certificate settings are resolved for that URL. A ClientFactory is
 * then configured with the VimClient's session secret, timeout and user agent, plus a
 * SoapInterceptorBehavior. VimClient and ServerCertificateValidationHandler must be set before
 * that first access; the cached channel does not pick up later changes to them.
 */
using System;
using System.ServiceModel;
using EvteTo.Binding.Wcf;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.Vim;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;

namespace EvteTo.Vsan65.Views
{
    public class VsanClientImpl : VsanClient
    {
        VsanApi_650.VsanhealthPortType _vsanService;

        VsanApi_650.VsanhealthPortType VsanClient.VsanService
        {
            get
            {
                if (_vsanService == null) 
                {
                    _vsanService = CreateClientChannel();  
                }
                return _vsanService;
            }
        }

        public VimClient VimClient { get; set; }
        public IServerCertificateValidationHandler ServerCertificateValidationHandler { get; set; }

        bool VsanClient.IsVsanNamespace { get { return false; } }

        VsanApi_650.VsanhealthPortType CreateClientChannel()
        {
            var serviceNamespace = " ";

            if (VimClient.ServiceContent.About.ApiType == "VirtualCenter") {
                serviceNamespace = "/vsanHealth";
            }
            else {
                serviceNamespace = "/vsan";
            }

            // Replace swaps every "/sdk" occurrence in the URL, not just the path suffix.
            var URI = VimClient.ServiceUrl.Replace("/sdk", serviceNamespace);
            
            // Passing false keeps requests in urn:vim25, matching IsVsanNamespace, so only the
            // optional SOAP logger can be attached.
            var soapInterceptorBehavior =
            new SoapInterceptorBehavior(false);

            var certificateValidationSettings =
            HttpClientUtil.GetWcfCertificateValidationSettings(new Uri(URI), ServerCertificateValidationHandler);
            var ignoreServerCertificateErrors = certificateValidationSettings.Item1;
            var certificateValidationHandler = certificateValidationSettings.Item2;

            var clientFactory = new ClientFactory {
                Url = URI,
                SessionSecret = VimClient.SessionSecret,
                Timeout = VimClient.ServiceTimeout,
                UserAgent = VimClient.UserAgent,
                CertificateValidationHandler = certificateValidationHandler,
                IgnoreServerCertificateErrors = ignoreServerCertificateErrors,
                EndpointBehaviors = new[]{soapInterceptorBehavior}
            };

            return clientFactory.CreateChannel<VsanApi_650.VsanhealthPortType>();
        }
    
    }
}
