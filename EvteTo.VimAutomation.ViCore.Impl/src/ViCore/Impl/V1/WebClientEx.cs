/*
 * Chooses the server certificate check for a web request to an ESX host or to a VM's host. On a
 * vCenter connection it fetches the host's known certificate thumbprints and builds a
 * thumbprint-based handler; on any other connection it reuses the handler for the current server.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   internal static class WebClientEx
   {
      public static IServerCertificateValidationHandler GetCertificateValidationForVm(Uri targetUri, VimClient client,
                                                                                      VirtualMachineInterop vm)
      {
         // A VM is checked against the certificate of the host it runs on, identified by that
         // host's Uid.
         return GetCertificateValidationForHost(targetUri, client, ((VirtualMachine)vm).VMHost.Uid);
      }

      public static IServerCertificateValidationHandler GetCertificateValidationForHost(Uri targetUri, VimClient client,
                                                                                        string hostUid)
      {
         IServerCertificateValidationHandler handler;
         if (client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
         {
            IList<string> thumbprints = client.ConnectivityService.GetVMHostThumbprints(hostUid);
            // The bad-certificate action comes from the configured validation callback, or the
            // default value when no callback is set.
            handler = HttpClientUtil.GetValidationHandlerForCertThumbprint(
               targetUri, client.Config.CertificateValidationCallback != null ? client.Config.CertificateValidationCallback.BadCertificateAction : default, thumbprints);
         }
         else
         {
            handler = client.ConnectivityService.GetValidationHandlerForCurrentServer();
         }

         return handler;
      }
   }
}
