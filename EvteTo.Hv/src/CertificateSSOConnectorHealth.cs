//****************************************
// CERTIFICATE SSO CONNECTOR HEALTH
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Read-only health queries. They are keyed by CertificateSSOConnectorId, the type
   /// CertificateSSOConnector_Create returns, so an id from that wrapper can be passed here
   /// directly.
   /// </summary>
   public class CertificateSSOConnectorHealth : ViewBase {
      public CertificateSSOConnectorHealth(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// Converts the id, calls the proxy, and unwraps the single health record from returnval
      /// before converting it back with ToVim.
      /// </summary>
      public CertificateSSOConnectorHealthInfo CertificateSSOConnectorHealth_Get(CertificateSSOConnectorId id) {
         CertificateSSOConnectorHealthInfo retVal = null;
         try {
            ViewApi.CertificateSSOConnectorHealth_GetRequestType requestType = new ViewApi.CertificateSSOConnectorHealth_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.CertificateSSOConnectorId)(VIConvert.ToWsdlType(id)));
            ViewApi.CertificateSSOConnectorHealth_GetResponse1 param = ViewApiServiceProxy.CertificateSSOConnectorHealth_Get(new ViewApi.CertificateSSOConnectorHealth_GetRequest(requestType));
            // The returnval here is a CertificateSSOConnectorHealthInfo, not the
            // CertificateSSOConnectorInfo that CertificateSSOConnector_Get returns for the same
            // id.
            ViewApi.CertificateSSOConnectorHealthInfo data = param.CertificateSSOConnectorHealth_GetResponse.returnval;
            retVal = ((CertificateSSOConnectorHealthInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Needs no id: the whole health array is taken from the reply's Response1 member and
      /// converted in one ToVim call.
      /// </summary>
      public CertificateSSOConnectorHealthInfo[] CertificateSSOConnectorHealth_List() {
         CertificateSSOConnectorHealthInfo[] retVal = null;
         try {
            ViewApi.CertificateSSOConnectorHealth_ListRequestType requestType = new ViewApi.CertificateSSOConnectorHealth_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.CertificateSSOConnectorHealth_ListResponse param = ViewApiServiceProxy.CertificateSSOConnectorHealth_List(new ViewApi.CertificateSSOConnectorHealth_ListRequest(requestType));
            ViewApi.CertificateSSOConnectorHealthInfo[] data = param.CertificateSSOConnectorHealth_ListResponse1;
            retVal = ((CertificateSSOConnectorHealthInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
