namespace EvteTo.Hv {
    using EvteTo.Hv;
    
    /// <summary>
    /// Wraps the server object for directory users and groups, with single-id and batched forms of
    /// each query.
    /// </summary>
    public class ADUserOrGroup : ViewBase {
        
        public ADUserOrGroup(AlvoviaClient client, ManagedObjectReference moRef) : 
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
        /// ADUserOrGroupInfo that contains full information of a
        /// specified user or group.
        /// </returns>
        public ADUserOrGroupInfo ADUserOrGroup_Get(UserOrGroupId id) {
            ADUserOrGroupInfo retVal;
            try {
                ViewApi.ADUserOrGroup_GetRequestType requestMessage = new ViewApi.ADUserOrGroup_GetRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.UserOrGroupId)(VIConvert.ToWsdlType(id)));
                // Single-value calls return a response wrapper whose inner returnval holds the
                // result, unlike the array calls, which read the array directly from the response.
                ViewApi.ADUserOrGroup_GetResponse1 param = this.ViewApiServiceProxy.ADUserOrGroup_Get(new ViewApi.ADUserOrGroup_GetRequest(requestMessage));
                // The result is read through two levels, so a response without its inner body
                // would raise a null reference here rather than a translated fault.
                ViewApi.ADUserOrGroupInfo authResult = param.ADUserOrGroup_GetResponse.returnval;
                retVal = ((ADUserOrGroupInfo)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets brief summary of specified user or group information.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// UID/objectGUid of the user or group whose brief summary
        /// information is returned.
        /// </param>
        /// <returns>
        /// ADUserOrGroupSummaryView that contains brief summary
        /// information of a specified user or group.
        /// </returns>
        public ADUserOrGroupSummaryView ADUserOrGroup_GetSummaryView(UserOrGroupId id) {
            ADUserOrGroupSummaryView retVal;
            try {
                ViewApi.ADUserOrGroup_GetSummaryViewRequestType requestMessage = new ViewApi.ADUserOrGroup_GetSummaryViewRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.UserOrGroupId)(VIConvert.ToWsdlType(id)));
                // Same pattern as the full get, but it returns the brief summary view type.
                ViewApi.ADUserOrGroup_GetSummaryViewResponse1 param = this.ViewApiServiceProxy.ADUserOrGroup_GetSummaryView(new ViewApi.ADUserOrGroup_GetSummaryViewRequest(requestMessage));
                ViewApi.ADUserOrGroupSummaryView authResult = param.ADUserOrGroup_GetSummaryViewResponse.returnval;
                retVal = ((ADUserOrGroupSummaryView)(VIConvert.ToVim(authResult)));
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
        /// ADUserOrGroupView that contains view information of a
        /// specified user or group.
        /// </returns>
        public ADUserOrGroupView ADUserOrGroup_GetView(UserOrGroupId id) {
            ADUserOrGroupView retVal;
            try {
                ViewApi.ADUserOrGroup_GetViewRequestType requestMessage = new ViewApi.ADUserOrGroup_GetViewRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.UserOrGroupId)(VIConvert.ToWsdlType(id)));
                // Returns the view form, which is distinct from both the full info and the summary
                // view.
                ViewApi.ADUserOrGroup_GetViewResponse1 param = this.ViewApiServiceProxy.ADUserOrGroup_GetView(new ViewApi.ADUserOrGroup_GetViewRequest(requestMessage));
                ViewApi.ADUserOrGroupView authResult = param.ADUserOrGroup_GetViewResponse.returnval;
                retVal = ((ADUserOrGroupView)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Get information of specified users or groups.
        /// </para>
        /// </summary>
        /// <param name="ids">
        /// UIDs/objectGUids of the users or groups.
        /// </param>
        /// <returns>
        /// ADUserOrGroupInfo[] that contains user or group
        /// information.
        /// </returns>
        public ADUserOrGroupInfo[] ADUserOrGroup_GetInfos(UserOrGroupId[] ids) {
            ADUserOrGroupInfo[] retVal;
            try {
                ViewApi.ADUserOrGroup_GetInfosRequestType requestMessage = new ViewApi.ADUserOrGroup_GetInfosRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The whole id array is converted in one call, and the server receives it in the
                // order given.
                requestMessage.ids = ((ViewApi.UserOrGroupId[])(VIConvert.ToWsdlType(ids)));
                // One round trip serves all ids, rather than one call per id.
                ViewApi.ADUserOrGroup_GetInfosResponse param = this.ViewApiServiceProxy.ADUserOrGroup_GetInfos(new ViewApi.ADUserOrGroup_GetInfosRequest(requestMessage));
                ViewApi.ADUserOrGroupInfo[] authResult = param.ADUserOrGroup_GetInfosResponse1;
                retVal = ((ADUserOrGroupInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Get brief summary of specified users or groups
        /// information.
        /// </para>
        /// </summary>
        /// <param name="ids">
        /// UIDs/objectGUids of the users or groups.
        /// </param>
        /// <returns>
        /// ADUserOrGroupSummaryView[] that contains users or groups
        /// summary information.
        /// </returns>
        public ADUserOrGroupSummaryView[] ADUserOrGroup_GetSummaryViews(UserOrGroupId[] ids) {
            ADUserOrGroupSummaryView[] retVal;
            try {
                ViewApi.ADUserOrGroup_GetSummaryViewsRequestType requestMessage = new ViewApi.ADUserOrGroup_GetSummaryViewsRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Batched form of the single summary view call; it sends every id in one request.
                requestMessage.ids = ((ViewApi.UserOrGroupId[])(VIConvert.ToWsdlType(ids)));
                ViewApi.ADUserOrGroup_GetSummaryViewsResponse param = this.ViewApiServiceProxy.ADUserOrGroup_GetSummaryViews(new ViewApi.ADUserOrGroup_GetSummaryViewsRequest(requestMessage));
                ViewApi.ADUserOrGroupSummaryView[] authResult = param.ADUserOrGroup_GetSummaryViewsResponse1;
                retVal = ((ADUserOrGroupSummaryView[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Gets specified users or groups view information.
        /// </para>
        /// </summary>
        /// <param name="ids">
        /// UIDs/objectGUids of the users or groups.
        /// </param>
        /// <returns>
        /// ADUserOrGroupView[] that contains users or groups view
        /// information.
        /// </returns>
        public ADUserOrGroupView[] ADUserOrGroup_GetViews(UserOrGroupId[] ids) {
            ADUserOrGroupView[] retVal;
            try {
                ViewApi.ADUserOrGroup_GetViewsRequestType requestMessage = new ViewApi.ADUserOrGroup_GetViewsRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.ids = ((ViewApi.UserOrGroupId[])(VIConvert.ToWsdlType(ids)));
                // Batched form of the single view call.
                ViewApi.ADUserOrGroup_GetViewsResponse param = this.ViewApiServiceProxy.ADUserOrGroup_GetViews(new ViewApi.ADUserOrGroup_GetViewsRequest(requestMessage));
                ViewApi.ADUserOrGroupView[] authResult = param.ADUserOrGroup_GetViewsResponse1;
                retVal = ((ADUserOrGroupView[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Refreshes the corresponding AD information of a specified
        /// user or group.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// UID/objectGUid of the user or group who is to be
        /// refreshed.
        /// </param>
        /// <returns>
        /// ADUserOrGroupSummaryView that contains AD information of
        /// the refreshed user or group.
        /// </returns>
        public ADUserOrGroupSummaryView ADUserOrGroup_Refresh(UserOrGroupId id) {
            ADUserOrGroupSummaryView retVal;
            try {
                ViewApi.ADUserOrGroup_RefreshRequestType requestMessage = new ViewApi.ADUserOrGroup_RefreshRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Refresh asks the server to reload this user or group's directory data and
                // returns the resulting summary.
                requestMessage.id = ((ViewApi.UserOrGroupId)(VIConvert.ToWsdlType(id)));
                ViewApi.ADUserOrGroup_RefreshResponse1 param = this.ViewApiServiceProxy.ADUserOrGroup_Refresh(new ViewApi.ADUserOrGroup_RefreshRequest(requestMessage));
                ViewApi.ADUserOrGroupSummaryView authResult = param.ADUserOrGroup_RefreshResponse.returnval;
                retVal = ((ADUserOrGroupSummaryView)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Refreshes the corresponding AD information of specified
        /// users or groups.
        /// </para>
        /// </summary>
        /// <param name="ids">
        /// UIDs/objectGUids of the users or groups.
        /// </param>
        /// <returns>
        /// ADUserOrGroupSummaryView[] that contains users or groups
        /// summary information.
        /// </returns>
        public ADUserOrGroupSummaryView[] ADUserOrGroup_RefreshUsersOrGroups(UserOrGroupId[] ids) {
            ADUserOrGroupSummaryView[] retVal;
            try {
                ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequestType requestMessage = new ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Refreshes every listed user or group in a single request.
                requestMessage.ids = ((ViewApi.UserOrGroupId[])(VIConvert.ToWsdlType(ids)));
                ViewApi.ADUserOrGroup_RefreshUsersOrGroupsResponse param = this.ViewApiServiceProxy.ADUserOrGroup_RefreshUsersOrGroups(new ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequest(requestMessage));
                ViewApi.ADUserOrGroupSummaryView[] authResult = param.ADUserOrGroup_RefreshUsersOrGroupsResponse1;
                // The refreshed summaries come back as one array converted to model types.
                retVal = ((ADUserOrGroupSummaryView[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
