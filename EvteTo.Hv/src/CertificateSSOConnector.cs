//****************************************
// CERTIFICATE SSO CONNECTOR
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Create, read, update, delete and list operations for CertificateSSOConnector records, all
   /// sent against the object MoRef names. The id type returned by CertificateSSOConnector_Create
   /// is the one that Get, Update and Delete take, and it is also the key for
   /// CertificateSSOConnectorHealth_Get.
   /// </summary>
   public class CertificateSSOConnector : ViewBase {
      public CertificateSSOConnector(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// The spec is converted to its wire type, and the new id is read from the wrapped returnval
      /// of the reply.
      /// </summary>
      public CertificateSSOConnectorId CertificateSSOConnector_Create(CertificateSSOConnectorSpec spec) {
         CertificateSSOConnectorId retVal = null;
         try {
            ViewApi.CertificateSSOConnector_CreateRequestType requestType = new ViewApi.CertificateSSOConnector_CreateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.spec = ((ViewApi.CertificateSSOConnectorSpec)(VIConvert.ToWsdlType(spec)));
            ViewApi.CertificateSSOConnector_CreateResponse1 param = ViewApiServiceProxy.CertificateSSOConnector_Create(new ViewApi.CertificateSSOConnector_CreateRequest(requestType));
            ViewApi.CertificateSSOConnectorId data = param.CertificateSSOConnector_CreateResponse.returnval;
            retVal = ((CertificateSSOConnectorId)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Takes an id such as one returned by CertificateSSOConnector_Create and returns the single
      /// info record from the wrapped returnval.
      /// </summary>
      public CertificateSSOConnectorInfo CertificateSSOConnector_Get(CertificateSSOConnectorId id) {
         CertificateSSOConnectorInfo retVal = null;
         try {
            ViewApi.CertificateSSOConnector_GetRequestType requestType = new ViewApi.CertificateSSOConnector_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.CertificateSSOConnectorId)(VIConvert.ToWsdlType(id)));
            ViewApi.CertificateSSOConnector_GetResponse1 param = ViewApiServiceProxy.CertificateSSOConnector_Get(new ViewApi.CertificateSSOConnector_GetRequest(requestType));
            ViewApi.CertificateSSOConnectorInfo data = param.CertificateSSOConnector_GetResponse.returnval;
            retVal = ((CertificateSSOConnectorInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Sends the id together with the MapEntry pairs, converted as one array. The reply is
      /// discarded, so a call that returns means only that no fault was raised.
      /// </summary>
      public void CertificateSSOConnector_Update(CertificateSSOConnectorId id, MapEntry[] updates) {
         try {
            ViewApi.CertificateSSOConnector_UpdateRequestType requestType = new ViewApi.CertificateSSOConnector_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.CertificateSSOConnectorId)(VIConvert.ToWsdlType(id)));
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApiServiceProxy.CertificateSSOConnector_Update(new ViewApi.CertificateSSOConnector_UpdateRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// The request carries only _this and the id, and no reply data is read.
      /// </summary>
      public void CertificateSSOConnector_Delete(CertificateSSOConnectorId id) {
         try {
            ViewApi.CertificateSSOConnector_DeleteRequestType requestType = new ViewApi.CertificateSSOConnector_DeleteRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.CertificateSSOConnectorId)(VIConvert.ToWsdlType(id)));
            ViewApiServiceProxy.CertificateSSOConnector_Delete(new ViewApi.CertificateSSOConnector_DeleteRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// Takes no filter: the request has only _this, and the array comes off the reply's Response1
      /// member and then passes through one ToVim call.
      /// </summary>
      public CertificateSSOConnectorInfo[] CertificateSSOConnector_List() {
         CertificateSSOConnectorInfo[] retVal = null;
         try {
            ViewApi.CertificateSSOConnector_ListRequestType requestType = new ViewApi.CertificateSSOConnector_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.CertificateSSOConnector_ListResponse param = ViewApiServiceProxy.CertificateSSOConnector_List(new ViewApi.CertificateSSOConnector_ListRequest(requestType));
            ViewApi.CertificateSSOConnectorInfo[] data = param.CertificateSSOConnector_ListResponse1;
            retVal = ((CertificateSSOConnectorInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
