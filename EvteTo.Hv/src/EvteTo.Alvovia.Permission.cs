namespace EvteTo.Hv {
   using System.Diagnostics;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Wrapper for the permission calls: create, read, list and delete, each a single remote call.
   /// </summary>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   public class Permission : ViewBase {
      
      public Permission(AlvoviaClient client, ManagedObjectReference moRef) 
               : base(client, moRef) {
      }
      /// <para>This operation creates a permission for admin privilege action.</para>
      /// 
      /// <para>An administrator user is typelized by it's access group which in turn is a</para>
      /// 
      /// <para>container for role to association</para>
      /// 
      /// <para>When a permission is created in active directory, it's representation</para>
      /// 
      /// <para>in vc should be also created. This operation facilitates the same.</para>
      /// 
      /// <para>Caller should have a ALVOVIA.Permission.Create privilege.</para>
      /// <param name="base">Base specification for admin role</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public PermissionId Permission_Create(PermissionBase @base) {
         try {
             ViewApi.Permission_CreateRequestType requestspec = new ViewApi.Permission_CreateRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             // The parameter is named @base because base is a C# keyword; the @ only escapes the
             // name.
             requestspec.@base                                               = ((ViewApi.PermissionBase)(EvteTo.Hv.VIConvert.ToWsdlType(@base))); 

             ViewApi.Permission_CreateResponse1 response = ViewApiServiceProxy.Permission_Create(new ViewApi.Permission_CreateRequest(requestspec));
             // The new permission's id comes back in returnval; callers need it later for Get or
             // Delete.
             ViewApi.PermissionId rs = response.Permission_CreateResponse.returnval;
             
             return (PermissionId)VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }

      /// <para>This operation creates a set of permissions for admin privilege action.</para>
      /// 
      /// <para>An administrator user and his associated literal privileges form a declarative entity.</para>
      /// 
      /// <para>When an admin performs an action on certificate that requires certificate privilege, then</para>
      /// 
      /// <para>the underlying system would create a new admin role. The latter duplicates permission</para>
      /// 
      /// <para>information found in the former. The information can be consumed in the following way.</para>
      /// 
      /// <para>When a permission is created in active directory, it's representation in vc should be also created.</para>
      /// 
      /// <para>This operation facilitates the same.</para>
      /// 
      /// <para>Caller should have a ALVOVIA.Permission.Create privilege.</para>
      /// <param name="bases">Set of base permissions object</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public PermissionId[] Permission_CreatePermissions(PermissionBase[] bases) {
         try {
             ViewApi.Permission_CreatePermissionsRequestType requestspec = new ViewApi.Permission_CreatePermissionsRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             // All bases are sent in one request.
             requestspec.bases                                               = ((ViewApi.PermissionBase[])(EvteTo.Hv.VIConvert.ToWsdlType(bases))); 

             ViewApi.Permission_CreatePermissionsResponse response = ViewApiServiceProxy.Permission_CreatePermissions(new ViewApi.Permission_CreatePermissionsRequest(requestspec));
             // The id array comes back directly on the response.
             ViewApi.PermissionId[] rs = response.Permission_CreatePermissionsResponse1;
             
             return (PermissionId[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>This operation returns the permission information that matches the Id specified.</para>
      /// <para>The attributes that are retrieved are specified in PermissionAttribute.</para>
      /// <para>User with ALVOVIA.System.Admin privilege is allowed to invoke this operation.</para>
      /// <param name="id">Permission identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public PermissionInfo Permission_Get(PermissionId id) {
         try {
             ViewApi.Permission_GetRequestType requestspec = new ViewApi.Permission_GetRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             // Only a single id is sent; the reply holds one PermissionInfo.
             requestspec.id                                                  = ((ViewApi.PermissionId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));

             ViewApi.Permission_GetResponse1 response = ViewApiServiceProxy.Permission_Get(new ViewApi.Permission_GetRequest(requestspec));
            
                          ViewApi.PermissionInfo rs = response.Permission_GetResponse.returnval;
             

             return (PermissionInfo)VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }

      /// <para>This operation return a set of permission information that matches the input sets of Ids specified.</para>
      /// <para>The attributes that are retrieved are specified in PermissionAttribute.</para>
      /// <para>User with ALVOVIA.System.Admin privilege is allowed to invoke this operation.</para>
      /// <param name="ids">List of permission identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public PermissionInfo[] Permission_GetInfos(PermissionId[] ids) {
         try {
             ViewApi.Permission_GetInfosRequestType requestspec = new ViewApi.Permission_GetInfosRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             // The ids are sent together in one call.
             requestspec.ids                                                 = ((ViewApi.PermissionId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));

             ViewApi.Permission_GetInfosResponse response = ViewApiServiceProxy.Permission_GetInfos(new ViewApi.Permission_GetInfosRequest(requestspec));
            
                          ViewApi.PermissionInfo[] rs = response.Permission_GetInfosResponse1;
             

             return (PermissionInfo[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>This operation deletes an existing permission.</para>
      /// 
      /// <para>An administrator user is typelized by it's access group which in turn is a</para>
      /// 
      /// <para>container for role to association</para>
      /// 
      /// <para>When we delete a permission in active directory, it is necessary that</para>
      /// 
      /// <para>it's representation in vc is also deleted. This operation facilitates</para>
      /// 
      /// <para>the same.</para>
      /// 
      /// <para>Caller should have a ALVOVIA.Permission.Delete privilege.</para>
      /// <param name="id">Permission identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Permission_Delete(PermissionId id) {
         try {
             ViewApi.Permission_DeleteRequestType requestspec = new ViewApi.Permission_DeleteRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.id                                                  = ((ViewApi.PermissionId)(EvteTo.Hv.VIConvert.ToWsdlType(id))); 
             {
                 // The braces add a scope only; the call returns nothing.
                 ViewApiServiceProxy.Permission_Delete(new ViewApi.Permission_DeleteRequest(requestspec));
             }
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }

      /// <para>This operation deletes an set of permissions.</para>
      /// 
      /// <para>An administrator user and his associated literal privileges form a declarative entity.</para>
      /// 
      /// <para>If an action is performed on certificate that requires certificate privilege, then</para>
      /// 
      /// <para>the underlying system would create a new admin role. The latter duplicates permission</para>
      /// 
      /// <para>information found in the former. The operation would facilitate a way to delete the</para>
      /// 
      /// <para>admin temporary privilege which was created by it on certificate trust.</para>
      /// <param name="ids">List of permission identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Permission_DeletePermissions(PermissionId[] ids) {
         try {
             ViewApi.Permission_DeletePermissionsRequestType requestspec = new ViewApi.Permission_DeletePermissionsRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.ids                                                 = ((ViewApi.PermissionId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids))); 
             {
                 // One request deletes every id in the array.
                 ViewApiServiceProxy.Permission_DeletePermissions(new ViewApi.Permission_DeletePermissionsRequest(requestspec));
             }
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>This operation return all permission information that are created in the system.</para>
      /// 
      /// <para>The attributes that are retrieved are specified in PermissionAttribute.</para>
      /// <para>User with ALVOVIA.System.Admin privilege is allowed to invoke this operation.</para>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public PermissionInfo[] Permission_List() {
         try {
             ViewApi.Permission_ListRequestType requestspec = new ViewApi.Permission_ListRequestType();
             // No filter is sent; the request carries only _this.
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));

             ViewApi.Permission_ListResponse response = ViewApiServiceProxy.Permission_List(new ViewApi.Permission_ListRequest(requestspec));
            
                          ViewApi.PermissionInfo[] rs = response.Permission_ListResponse1;
             

             // All permissions come back in one array with no paging, so the reply size grows with
             // the number of permissions.
             return (PermissionInfo[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
   }
}
