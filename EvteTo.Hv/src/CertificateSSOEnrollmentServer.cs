//****************************************
// CERTIFICATE SSO ENROLLMENT SERVER
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Offers only lookups, by id and as a full list. This class has no create or update call, so
   /// the ids passed to CertificateSSOEnrollmentServer_Get must come from elsewhere.
   /// </summary>
   public class CertificateSSOEnrollmentServer : ViewBase {
      public CertificateSSOEnrollmentServer(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// The CertificateSSOEnrollmentServerId is converted to its wire type, and the result is
      /// unwrapped from returnval and converted back with ToVim.
      /// </summary>
      public CertificateSSOEnrollmentServerInfo CertificateSSOEnrollmentServer_Get(CertificateSSOEnrollmentServerId id) {
         CertificateSSOEnrollmentServerInfo retVal = null;
         try {
            ViewApi.CertificateSSOEnrollmentServer_GetRequestType requestType = new ViewApi.CertificateSSOEnrollmentServer_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.CertificateSSOEnrollmentServerId)(VIConvert.ToWsdlType(id)));
            ViewApi.CertificateSSOEnrollmentServer_GetResponse1 param = ViewApiServiceProxy.CertificateSSOEnrollmentServer_Get(new ViewApi.CertificateSSOEnrollmentServer_GetRequest(requestType));
            ViewApi.CertificateSSOEnrollmentServerInfo data = param.CertificateSSOEnrollmentServer_GetResponse.returnval;
            retVal = ((CertificateSSOEnrollmentServerInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// The request holds only _this. The info array is read directly from the reply's Response1
      /// member and cast after one ToVim call.
      /// </summary>
      public CertificateSSOEnrollmentServerInfo[] CertificateSSOEnrollmentServer_List() {
         CertificateSSOEnrollmentServerInfo[] retVal = null;
         try {
            ViewApi.CertificateSSOEnrollmentServer_ListRequestType requestType = new ViewApi.CertificateSSOEnrollmentServer_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.CertificateSSOEnrollmentServer_ListResponse param = ViewApiServiceProxy.CertificateSSOEnrollmentServer_List(new ViewApi.CertificateSSOEnrollmentServer_ListRequest(requestType));
            ViewApi.CertificateSSOEnrollmentServerInfo[] data = param.CertificateSSOEnrollmentServer_ListResponse1;
            retVal = ((CertificateSSOEnrollmentServerInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
