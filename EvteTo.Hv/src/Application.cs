/*
 * Manages applications on the server through one managed object: create, read, update, delete, and
 * single or batch summary views. Every method builds a ViewApi request type and sets _this from
 * the MoRef held by ViewBase. It converts each argument with VIConvert.ToWsdlType, sends the
 * request through ViewApiServiceProxy and converts any result back with VIConvert.ToVim. The
 * methods share no state beyond the client and reference, so they can be called in any order; Get,
 * Update, Delete and the summary views take an ApplicationId such as the one Application_Create
 * returns. A FaultException from the proxy is never returned: FaultUtility.HandleFault turns it
 * into the exception that is thrown.
 */
namespace EvteTo.Hv {
    using System;
    using EvteTo.Hv;
    
    public class Application : ViewBase {
        
        /// <summary>
        /// Construction only passes the client and reference to ViewBase, which throws
        /// ArgumentNullException if either is null.
        /// </summary>
        public Application(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Create new Application.
        /// </para>
        /// </summary>
        /// <param name="spec">
        /// display name.
        /// </param>
        /// <returns>
        /// newly created ApplicationId.
        /// </returns>
        public ApplicationId Application_Create(ApplicationSpec spec) {
            ApplicationId retVal;
            try {
                ViewApi.Application_CreateRequestType requestMessage = new ViewApi.Application_CreateRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The spec is converted before sending, and the answer is only the new id, not the
                // full ApplicationInfo that Application_Get returns.
                requestMessage.spec = ((ViewApi.ApplicationSpec)(VIConvert.ToWsdlType(spec)));
                ViewApi.Application_CreateResponse1 param = this.ViewApiServiceProxy.Application_Create(new ViewApi.Application_CreateRequest(requestMessage));
                // Single-value replies are wrapped: the Application_CreateResponse1 envelope holds
                // an Application_CreateResponse whose returnval is the id, unlike the list methods
                // that read an array property directly.
                ViewApi.ApplicationId authResult = param.Application_CreateResponse.returnval;
                retVal = ((ApplicationId)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets a Application.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// Name of the Application that need to get information in
        /// GetApplication.
        /// </param>
        /// <returns>
        /// Application information.
        /// </returns>
        public ApplicationInfo Application_Get(ApplicationId id) {
            ApplicationInfo retVal;
            try {
                ViewApi.Application_GetRequestType requestMessage = new ViewApi.Application_GetRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.ApplicationId)(VIConvert.ToWsdlType(id)));
                ViewApi.Application_GetResponse1 param = this.ViewApiServiceProxy.Application_Get(new ViewApi.Application_GetRequest(requestMessage));
                ViewApi.ApplicationInfo authResult = param.Application_GetResponse.returnval;
                // ToVim converts the ApplicationInfo back to the client type; the cast throws
                // InvalidCastException if the converted object is of another type.
                retVal = ((ApplicationInfo)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                // Only System.ServiceModel.FaultException is caught here; any other exception from
                // the proxy or the conversions propagates unchanged.
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Update Application.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// Application to be updated.
        /// </param>
        ///
        /// <param name="updates">
        /// displayname new value.
        /// 
        /// </param>
        public void Application_Update(ApplicationId id, MapEntry[] updates) {
            try {
                ViewApi.Application_UpdateRequestType requestMessage = new ViewApi.Application_UpdateRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.ApplicationId)(VIConvert.ToWsdlType(id)));
                // No keys or values are checked on this side; the update array is converted and
                // sent as given.
                requestMessage.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
                // The reply is discarded, so success is known only by the absence of an exception.
                this.ViewApiServiceProxy.Application_Update(new ViewApi.Application_UpdateRequest(requestMessage));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
        }
        
        /// <summary>
        /// <para>
        /// Delete the Application from ALVOVIA context.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// Application to be deleted.
        /// </param>
        public void Application_Delete(ApplicationId id) {
            try {
                ViewApi.Application_DeleteRequestType requestMessage = new ViewApi.Application_DeleteRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.ApplicationId)(VIConvert.ToWsdlType(id)));
                // Nothing is read from the reply; a failure surfaces only as the exception thrown
                // from the catch below.
                this.ViewApiServiceProxy.Application_Delete(new ViewApi.Application_DeleteRequest(requestMessage));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
        }
        
        /// <summary>
        /// <para>
        /// Gets a Application View.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// Name of the Application that need to get information in
        /// GetApplicationView.
        /// </param>
        /// <returns>
        /// Application view.
        /// </returns>
        public ApplicationSummaryView Application_GetSummaryView(ApplicationId id) {
            ApplicationSummaryView retVal;
            try {
                ViewApi.Application_GetSummaryViewRequestType requestMessage = new ViewApi.Application_GetSummaryViewRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.ApplicationId)(VIConvert.ToWsdlType(id)));
                ViewApi.Application_GetSummaryViewResponse1 param = this.ViewApiServiceProxy.Application_GetSummaryView(new ViewApi.Application_GetSummaryViewRequest(requestMessage));
                // This single-id variant reads returnval from the wrapped reply, while
                // Application_GetSummaryViews below returns an array for many ids in one request.
                ViewApi.ApplicationSummaryView authResult = param.Application_GetSummaryViewResponse.returnval;
                retVal = ((ApplicationSummaryView)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Get Application summary view.
        /// </para>
        /// </summary>
        /// <param name="ids">
        /// array of Application Ids.
        /// </param>
        /// <returns>
        /// array of Application Infos.
        /// </returns>
        public ApplicationSummaryView[] Application_GetSummaryViews(ApplicationId[] ids) {
            ApplicationSummaryView[] retVal;
            try {
                ViewApi.Application_GetSummaryViewsRequestType requestMessage = new ViewApi.Application_GetSummaryViewsRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The whole ids array is converted in one ToWsdlType call and sent as one request,
                // so N applications take one proxy call instead of N calls to
                // Application_GetSummaryView.
                requestMessage.ids = ((ViewApi.ApplicationId[])(VIConvert.ToWsdlType(ids)));
                ViewApi.Application_GetSummaryViewsResponse param = this.ViewApiServiceProxy.Application_GetSummaryViews(new ViewApi.Application_GetSummaryViewsRequest(requestMessage));
                ViewApi.ApplicationSummaryView[] authResult = param.Application_GetSummaryViewsResponse1;
                // The array comes directly from Application_GetSummaryViewsResponse1 and is cast
                // to ApplicationSummaryView[] after conversion.
                retVal = ((ApplicationSummaryView[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            // Reached only when the try block finished, since the catch always throws, so retVal
            // is always assigned here.
            return retVal;
        }
    }
}
