namespace EvteTo.Hv {
    using EvteTo.Hv;
    
    /// <summary>
    /// Wraps the server object for administrator users and groups.
    /// </summary>
    public class AdminUserOrGroup : ViewBase {
        
        public AdminUserOrGroup(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Gets full information about specified user or group.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// UID/objectGUid of the user or group whose full information
        /// is returned.
        /// </param>
        /// <returns>
        /// AdminUserOrGroupInfo that contains full information of a
        /// specified user or group.
        /// </returns>
        public AdminUserOrGroupInfo AdminUserOrGroup_Get(UserOrGroupId id) {
            AdminUserOrGroupInfo retVal;
            try {
                ViewApi.AdminUserOrGroup_GetRequestType requestMessage = new ViewApi.AdminUserOrGroup_GetRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.UserOrGroupId)(VIConvert.ToWsdlType(id)));
                // Same get pattern as for directory users, with the administrator info type.
                ViewApi.AdminUserOrGroup_GetResponse1 param = this.ViewApiServiceProxy.AdminUserOrGroup_Get(new ViewApi.AdminUserOrGroup_GetRequest(requestMessage));
                ViewApi.AdminUserOrGroupInfo authResult = param.AdminUserOrGroup_GetResponse.returnval;
                retVal = ((AdminUserOrGroupInfo)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets specified user or group view information.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// UID/objectGUid of the user or group whose view information
        /// is returned.
        /// </param>
        /// <returns>
        /// AdminUserOrGroupView that contains view information of a
        /// specified user or group.
        /// </returns>
        public AdminUserOrGroupView AdminUserOrGroup_GetView(UserOrGroupId id) {
            AdminUserOrGroupView retVal;
            try {
                ViewApi.AdminUserOrGroup_GetViewRequestType requestMessage = new ViewApi.AdminUserOrGroup_GetViewRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.UserOrGroupId)(VIConvert.ToWsdlType(id)));
                // Returns the administrator view for the given id.
                ViewApi.AdminUserOrGroup_GetViewResponse1 param = this.ViewApiServiceProxy.AdminUserOrGroup_GetView(new ViewApi.AdminUserOrGroup_GetViewRequest(requestMessage));
                ViewApi.AdminUserOrGroupView authResult = param.AdminUserOrGroup_GetViewResponse.returnval;
                retVal = ((AdminUserOrGroupView)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets specified user or group login view information.
        /// </para>
        /// </summary>
        /// <returns>
        /// AdminUserOrGroupLoginView that contains login view
        /// information of a specified user or group.
        /// </returns>
        public AdminUserOrGroupLoginView AdminUserOrGroup_GetLoginView() {
            AdminUserOrGroupLoginView retVal;
            try {
                ViewApi.AdminUserOrGroup_GetLoginViewRequestType requestMessage = new ViewApi.AdminUserOrGroup_GetLoginViewRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Takes no id, so the server chooses whose login view to return.
                ViewApi.AdminUserOrGroup_GetLoginViewResponse1 param = this.ViewApiServiceProxy.AdminUserOrGroup_GetLoginView(new ViewApi.AdminUserOrGroup_GetLoginViewRequest(requestMessage));
                // The login view is read from the inner returnval, like the other single-value
                // calls.
                ViewApi.AdminUserOrGroupLoginView authResult = param.AdminUserOrGroup_GetLoginViewResponse.returnval;
                retVal = ((AdminUserOrGroupLoginView)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets a list of all user or Admin Information.
        /// </para>
        /// </summary>
        /// <returns>
        /// AdminUserOrGroupInfo[] that contains full information of
        /// a specified user or group.
        /// </returns>
        public AdminUserOrGroupInfo[] AdminUserOrGroup_List() {
            AdminUserOrGroupInfo[] retVal;
            try {
                ViewApi.AdminUserOrGroup_ListRequestType requestMessage = new ViewApi.AdminUserOrGroup_ListRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Lists every administrator user or group, with no filter sent.
                ViewApi.AdminUserOrGroup_ListResponse param = this.ViewApiServiceProxy.AdminUserOrGroup_List(new ViewApi.AdminUserOrGroup_ListRequest(requestMessage));
                ViewApi.AdminUserOrGroupInfo[] authResult = param.AdminUserOrGroup_ListResponse1;
                retVal = ((AdminUserOrGroupInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets a list of specified user or group view information.
        /// </para>
        /// </summary>
        /// <returns>
        /// AdminUserOrGroupView[] that contains view information of
        /// a specified user or group.
        /// </returns>
        public AdminUserOrGroupView[] AdminUserOrGroup_ListViews() {
            AdminUserOrGroupView[] retVal;
            try {
                ViewApi.AdminUserOrGroup_ListViewsRequestType requestMessage = new ViewApi.AdminUserOrGroup_ListViewsRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Lists views for all administrators, not just those for given ids.
                ViewApi.AdminUserOrGroup_ListViewsResponse param = this.ViewApiServiceProxy.AdminUserOrGroup_ListViews(new ViewApi.AdminUserOrGroup_ListViewsRequest(requestMessage));
                ViewApi.AdminUserOrGroupView[] authResult = param.AdminUserOrGroup_ListViewsResponse1;
                // The view array is converted back to model types in a single call.
                retVal = ((AdminUserOrGroupView[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
