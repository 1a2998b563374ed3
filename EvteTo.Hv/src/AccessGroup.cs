namespace EvteTo.Hv {
    using EvteTo.Hv;
    
    /// <summary>
    /// Wraps the server object that creates, reads, lists and deletes access groups.
    /// </summary>
    public class AccessGroup : ViewBase {
        
        public AccessGroup(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Creates a new access group. In the event of partial success
        /// the first error is returned. Supports partial success.
        /// VirtualCenterOperationFault and InvalidAccessGroupOperation
        /// faults may be specified in partial success fault
        /// handler.
        /// </para>
        /// </summary>
        /// <param name="base">
        /// Access group to be created.
        /// </param>
        /// <returns>
        /// AccessGroupId of the created access group.
        /// </returns>
        public AccessGroupId AccessGroup_Create(AccessGroupBase @base) {
            AccessGroupId retVal;
            try {
                ViewApi.AccessGroup_CreateRequestType requestMessage = new ViewApi.AccessGroup_CreateRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The parameter is written @base because base is a C# keyword; the wire field
                // keeps the same name.
                requestMessage.@base = ((ViewApi.AccessGroupBase)(VIConvert.ToWsdlType(@base)));
                // The server documents partial success for create, so it may return an id while
                // also reporting the first error as a fault.
                ViewApi.AccessGroup_CreateResponse1 param = this.ViewApiServiceProxy.AccessGroup_Create(new ViewApi.AccessGroup_CreateRequest(requestMessage));
                ViewApi.AccessGroupId authResult = param.AccessGroup_CreateResponse.returnval;
                // The id of the new group comes back from the server; the client does not build
                // it.
                retVal = ((AccessGroupId)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Get information of an access group.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// AccessGroupId of the access group to retrieve
        /// information.
        /// </param>
        /// <returns>
        /// AccessGroupInfo of the access group.
        /// </returns>
        public AccessGroupInfo AccessGroup_Get(AccessGroupId id) {
            AccessGroupInfo retVal;
            try {
                ViewApi.AccessGroup_GetRequestType requestMessage = new ViewApi.AccessGroup_GetRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.id = ((ViewApi.AccessGroupId)(VIConvert.ToWsdlType(id)));
                ViewApi.AccessGroup_GetResponse1 param = this.ViewApiServiceProxy.AccessGroup_Get(new ViewApi.AccessGroup_GetRequest(requestMessage));
                ViewApi.AccessGroupInfo authResult = param.AccessGroup_GetResponse.returnval;
                retVal = ((AccessGroupInfo)(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Deletes an access group. In the event of partial success
        /// the first error is returned. Supports partial success.
        /// VirtualCenterOperationFault and InvalidAccessGroupOperation
        /// faults may be specified in partial success fault
        /// handler.
        /// </para>
        /// </summary>
        /// <param name="entityId">
        /// AccessGroupId of the access group to delete.
        /// </param>
        public void AccessGroup_Delete(AccessGroupId entityId) {
            try {
                ViewApi.AccessGroup_DeleteRequestType requestMessage = new ViewApi.AccessGroup_DeleteRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Delete returns nothing, so success is known only because no fault is thrown.
                requestMessage.entityId = ((ViewApi.AccessGroupId)(VIConvert.ToWsdlType(entityId)));
                // The response is discarded; any failure arrives as a fault and is translated
                // below.
                this.ViewApiServiceProxy.AccessGroup_Delete(new ViewApi.AccessGroup_DeleteRequest(requestMessage));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
        }
        
        /// <summary>
        /// <para>
        /// Lists all the AccessGroup information available.
        /// </para>
        /// </summary>
        /// <returns>
        /// AccessGroupInfo[] of all AccessGroups.
        /// </returns>
        public AccessGroupInfo[] AccessGroup_List() {
            AccessGroupInfo[] retVal;
            try {
                ViewApi.AccessGroup_ListRequestType requestMessage = new ViewApi.AccessGroup_ListRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                ViewApi.AccessGroup_ListResponse param = this.ViewApiServiceProxy.AccessGroup_List(new ViewApi.AccessGroup_ListRequest(requestMessage));
                // Lists every access group the server exposes through this object.
                ViewApi.AccessGroupInfo[] authResult = param.AccessGroup_ListResponse1;
                retVal = ((AccessGroupInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
