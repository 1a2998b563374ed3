//****************************************
// APPLICATION ICON
//****************************************
namespace EvteTo.Hv {
   using System;
   using EvteTo.Vim;

   /// <summary>
   /// Client-side wrapper for the server object that MoRef names. Every method builds a ViewApi
   /// request, stamps it with that reference in _this, sends it through ViewApiServiceProxy and
   /// converts the reply back to EvteTo.Vim types.
   /// </summary>
   public class ApplicationIcon : ViewBase {
      /// <summary>
      /// Keeps no state of its own: client and moRef go straight to ViewBase, and the MoRef that
      /// every method reads comes from there.
      /// </summary>
      public ApplicationIcon(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// Two conversions bracket the call. The id is mapped to its wire type with
      /// VIConvert.ToWsdlType, and the reply is mapped back with VIConvert.ToVim and cast to
      /// ApplicationIconInfo. A conversion that yields any other type ends in InvalidCastException,
      /// which the catch below does not handle.
      /// </summary>
      public ApplicationIconInfo ApplicationIcon_Get(ApplicationIconId id) {
         // Starts as null but is returned only after the assignment inside the try has run. Any
         // fault leaves the method by a throw instead.
         ApplicationIconInfo retVal = null;
         try {
            ViewApi.ApplicationIcon_GetRequestType requestType = new ViewApi.ApplicationIcon_GetRequestType();
            // _this tells the server which managed object handles the call. Every request in these
            // wrappers sets it from this.MoRef before anything else.
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.ApplicationIconId)(VIConvert.ToWsdlType(id)));
            // Single-value replies come wrapped: the proxy returns a Response1 object whose inner
            // Response member carries returnval. The array methods below instead read the array
            // straight off the reply.
            ViewApi.ApplicationIcon_GetResponse1 param = ViewApiServiceProxy.ApplicationIcon_Get(new ViewApi.ApplicationIcon_GetRequest(requestType));
            ViewApi.ApplicationIconInfo data = param.ApplicationIcon_GetResponse.returnval;
            retVal = ((ApplicationIconInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            // Only FaultException is caught here. HandleFault turns it into the exception thrown
            // at this point, and every other exception type passes out unchanged.
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Batch form of ApplicationIcon_Get. The whole ids array is converted in one ToWsdlType call
      /// and cast to the wire array type, and the reply array is converted back in one ToVim call.
      /// </summary>
      public ApplicationIconInfo[] ApplicationIcon_GetInfos(ApplicationIconId[] ids) {
         ApplicationIconInfo[] retVal = null;
         try {
            ViewApi.ApplicationIcon_GetInfosRequestType requestType = new ViewApi.ApplicationIcon_GetInfosRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.ids = ((ViewApi.ApplicationIconId[])(VIConvert.ToWsdlType(ids)));
            ViewApi.ApplicationIcon_GetInfosResponse param = ViewApiServiceProxy.ApplicationIcon_GetInfos(new ViewApi.ApplicationIcon_GetInfosRequest(requestType));
            // For array results the reply object exposes the array itself as its Response1 member,
            // with no returnval wrapper to unpack.
            ViewApi.ApplicationIconInfo[] data = param.ApplicationIcon_GetInfosResponse1;
            retVal = ((ApplicationIconInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// height and width are copied into the request as given, with no range check here, so zero
      /// or negative sizes reach the service unchanged. ids are ApplicationId values, not icon ids.
      /// </summary>
      public ApplicationIconInfo[] ApplicationIcon_GetByApplications(int height, int width, ApplicationId[] ids) {
         ApplicationIconInfo[] retVal = null;
         try {
            ViewApi.ApplicationIcon_GetByApplicationsRequestType requestType = new ViewApi.ApplicationIcon_GetByApplicationsRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.height = height;
            requestType.width = width;
            requestType.ids = ((ViewApi.ApplicationId[])(VIConvert.ToWsdlType(ids)));
            ViewApi.ApplicationIcon_GetByApplicationsResponse param = ViewApiServiceProxy.ApplicationIcon_GetByApplications(new ViewApi.ApplicationIcon_GetByApplicationsRequest(requestType));
            ViewApi.ApplicationIconInfo[] data = param.ApplicationIcon_GetByApplicationsResponse1;
            retVal = ((ApplicationIconInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Builds the same request shape as ApplicationIcon_GetByApplications, but the reply is an
      /// array of ApplicationIconSummaryView rather than ApplicationIconInfo.
      /// </summary>
      public ApplicationIconSummaryView[] ApplicationIcon_GetSummaryViewByApplications(int height, int width, ApplicationId[] ids) {
         ApplicationIconSummaryView[] retVal = null;
         try {
            ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequestType requestType = new ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.height = height;
            requestType.width = width;
            requestType.ids = ((ViewApi.ApplicationId[])(VIConvert.ToWsdlType(ids)));
            ViewApi.ApplicationIcon_GetSummaryViewByApplicationsResponse param = ViewApiServiceProxy.ApplicationIcon_GetSummaryViewByApplications(new ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequest(requestType));
            ViewApi.ApplicationIconSummaryView[] data = param.ApplicationIcon_GetSummaryViewByApplicationsResponse1;
            retVal = ((ApplicationIconSummaryView[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Returns the ApplicationIconId found in the reply's returnval. That same id type is what
      /// ApplicationIcon_Get, ApplicationIcon_UpdateAssociations and
      /// ApplicationIcon_RemoveAssociations accept.
      /// </summary>
      public ApplicationIconId ApplicationIcon_CreateAndAssociate(ApplicationIconSpec spec) {
         ApplicationIconId retVal = null;
         try {
            ViewApi.ApplicationIcon_CreateAndAssociateRequestType requestType = new ViewApi.ApplicationIcon_CreateAndAssociateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.spec = ((ViewApi.ApplicationIconSpec)(VIConvert.ToWsdlType(spec)));
            ViewApi.ApplicationIcon_CreateAndAssociateResponse1 param = ViewApiServiceProxy.ApplicationIcon_CreateAndAssociate(new ViewApi.ApplicationIcon_CreateAndAssociateRequest(requestType));
            ViewApi.ApplicationIconId data = param.ApplicationIcon_CreateAndAssociateResponse.returnval;
            retVal = ((ApplicationIconId)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Void call: the proxy's reply is discarded, so success shows only as the absence of an
      /// exception.
      /// </summary>
      public void ApplicationIcon_UpdateAssociations(ApplicationIconId id, ApplicationId[] applications) {
         try {
            ViewApi.ApplicationIcon_UpdateAssociationsRequestType requestType = new ViewApi.ApplicationIcon_UpdateAssociationsRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.ApplicationIconId)(VIConvert.ToWsdlType(id)));
            requestType.applications = ((ViewApi.ApplicationId[])(VIConvert.ToWsdlType(applications)));
            ViewApiServiceProxy.ApplicationIcon_UpdateAssociations(new ViewApi.ApplicationIcon_UpdateAssociationsRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// Mirrors ApplicationIcon_UpdateAssociations field for field; only the proxy operation that
      /// is invoked differs.
      /// </summary>
      public void ApplicationIcon_RemoveAssociations(ApplicationIconId id, ApplicationId[] applications) {
         try {
            ViewApi.ApplicationIcon_RemoveAssociationsRequestType requestType = new ViewApi.ApplicationIcon_RemoveAssociationsRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.ApplicationIconId)(VIConvert.ToWsdlType(id)));
            requestType.applications = ((ViewApi.ApplicationId[])(VIConvert.ToWsdlType(applications)));
            ViewApiServiceProxy.ApplicationIcon_RemoveAssociations(new ViewApi.ApplicationIcon_RemoveAssociationsRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
   }
}
