/*
 * Lazily builds and caches a connection to the vAPI endpoint of the vCenter that the wrapped
 * VimClient is logged into. GetCisClient checks the server version and requested protocol, then on
 * first use asks the lookup service for the vCenter's registration by instance UUID, finds the
 * vAPI service on the same node, picks the endpoint for the protocol and decodes its SSL trust
 * certificates. Those certificates back the validator used when connecting with the session's SSO
 * token and signing key. Disconnect logs the cached client out and clears it, so the next
 * GetCisClient connects again.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using EvteTo.Binding.Ls2;
using EvteTo.Binding.Ls2.Contract;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public class CisServiceImpl : CisService
   {
      private readonly VimClient _client;
      /// <summary>
      /// Cached vAPI client. It is set on the first successful GetCisClient call and cleared by
      /// Disconnect.
      /// </summary>
      private CisClient _cisClient;

      public CisServiceImpl(VimClient client)
      {
         _client = client;
      }

      public CisClient GetCisClient(string protocol)
      {
         // The version gate runs on every call, even when a client is already cached.
         if (!_client.ConnectivityService.IsApiVersionSupported(6))
         {
            throw ExceptionHelper.CreateClientSideException(
               "VICore_CisService_GetCisClient_ViVersionNotSupported",
               ErrorCategory.InvalidOperation,
               _client.Config.ServiceUrl,
               null,
               typeof(NotSupported),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         _client.ConnectivityService.TryValidateVCConnection();

         // The match is case-sensitive, so "HTTPS" is rejected here even though the endpoint
         // lookup lower-cases it later.
         if (protocol != "http" && protocol != "https")
         {
            throw new ArgumentException("Invalid protocol was specified: " + protocol);
         }

         // Only the first successful call uses the protocol to find an endpoint; later calls
         // return the cached client whatever protocol they pass, until Disconnect clears it.
         if (_cisClient == null)
         {
            X509Certificate2[] expectedServerCertificates;
            var vapiUri = GetVApiUriFromLookupService(protocol, out expectedServerCertificates);

            var certificateValidator = new ExpectedCertificateValidationHandler(
               vapiUri,
               SettingsManager.InvalidCertificateAction,
               expectedServerCertificates);

            // The vAPI session is authenticated with the SSO token and private key of the existing
            // connection, so no separate credentials are needed.
            var cisServer = CisServiceFactory.CisCoreService.ClientManager.ConnectCisServer(
               vapiUri,
               _client.ConnectivityService.SsoToken.RawToken,
               _client.ConnectivityService.SsoToken.SigningKeyPair.PrivateKey,
               certificateValidator);

            // The connection is looked up again by a distinguished name built from the server's
            // Uid, and that client is what gets cached and returned.
            _cisClient = CisServiceFactory.CisCoreService.ClientManager.GetClientByConnectionId(
               DistinguishedName.GetConnectionDn(cisServer.Uid));
         }

         return _cisClient;
      }

      private Uri GetVApiUriFromLookupService(string protocol, out X509Certificate2[] expectedServerCertificates)
      {
         var lookupServiceClient = LookupServiceClient.Create(
            _client.ConnectivityService.GetLookupServiceUri(), true, null, 10485760);

         var vcFqdn = _client.ConnectivityService.GetSetting<string>("VirtualCenter.FQDN");

         // The vCenter is matched by the instance UUID of the current connection; the FQDN setting
         // is read only to word the error messages.
         var vcRegistration = lookupServiceClient.FindVcServiceByUuid(_client.ConnectivityService.InstanceUuid);
         if (vcRegistration == null)
         {
            throw new VimException(
               "VICore_CisService_VcLookupFailed",
               ErrorCategory.ObjectNotFound,
               string.Format(Strings.VICore_VcLookupFailed, vcFqdn),
               VimExceptionSeverity.Error,
               null,
               null,
               null,
               null);
         }

         // The vAPI service is looked up on the node that hosts the vCenter registration.
         var vapiRegistration = lookupServiceClient.FindVApiByNodeId(vcRegistration.nodeId);
         if (vapiRegistration == null || vapiRegistration.serviceEndpoints == null)
         {
            throw new VimException(
               "ViCore_CisService_GetVApiUriFromLookupService_NoVApiRegistration",
               ErrorCategory.ObjectNotFound,
               string.Format(
                  Strings.ViCore_CisService_GetVApiUriFromLookupService_NoVApiRegistration,
                  vcRegistration.nodeId,
                  vcFqdn),
               VimExceptionSeverity.Error,
               null,
               null,
               null,
               null);
         }

         // For protocol "https" this builds "vapi.json.https.public"; the first endpoint whose
         // type protocol equals it is used.
         var endpointProtocol = string.Format("vapi.json.{0}.public", protocol.ToLower());
         var vapiEndpoint = vapiRegistration.serviceEndpoints.FirstOrDefault(
            endpoint => endpoint.endpointType != null && endpoint.endpointType.protocol == endpointProtocol);

         Uri vapiUri;
         // A missing endpoint, a null URL, or a URL that does not parse as an absolute URI all end
         // in the same ObjectNotFound error.
         if (vapiEndpoint == null || vapiEndpoint.url == null || !Uri.TryCreate(vapiEndpoint.url, UriKind.Absolute, out vapiUri))
         {
            throw new VimException(
               "ViCore_CisService_GetVApiUriFromLookupService_NoVApiEndpointRegistration",
               ErrorCategory.ObjectNotFound,
               string.Format(
                  Strings.ViCore_CisService_GetVApiUriFromLookupService_NoVApiEndpointRegistration,
                  protocol,
                  vcRegistration.nodeId,
                  vcFqdn),
               VimExceptionSeverity.Error,
               null,
               null,
               null,
               null);
         }

         // An endpoint without SSL trust data is rejected, because the certificate validator needs
         // the expected certificates.
         if (CommonUtil.IsEmpty(vapiEndpoint.sslTrust))
         {
            throw new VimException(
               "ViCore_CisService_GetVApiUriFromLookupService_NoSslTrustSpecified",
               ErrorCategory.InvalidData,
               string.Format(
                  Strings.ViCore_CisService_GetVApiUriFromLookupService_NoSslTrustSpecified,
                  vapiEndpoint.url),
               VimExceptionSeverity.Error,
               null,
               null,
               null,
               null);
         }

         // Each sslTrust entry is taken as a Base64-encoded certificate; an entry that is not
         // valid Base64 makes Convert.FromBase64String throw.
         expectedServerCertificates = vapiEndpoint.sslTrust
            .Select(s => new X509Certificate2(Convert.FromBase64String(s)))
            .ToArray();

         return vapiUri;
      }

      public void Disconnect()
      {
         if (_cisClient == null)
         {
            return;
         }

         // The cache is cleared only after Logout returns; if Logout throws, the client stays
         // cached.
         _cisClient.ConnectionService.Logout();
         _cisClient = null;
      }
   }
}
