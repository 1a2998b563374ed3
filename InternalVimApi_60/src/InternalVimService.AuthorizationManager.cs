namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveAuthorizationRole(ManagedObjectReference _this, int roleId, bool failIfUsed, System.AsyncCallback callback, object asyncState) {
            // The string has to equal the name of a method on this class that carries
            // SoapDocumentMethodAttribute, because SoapHttpClientProtocol finds the element names,
            // namespaces and action for the call by that name. The array has to list the arguments
            // in that method's parameter order, since they are written into the request in that
            // order.
            return this.BeginInvoke("RemoveAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        failIfUsed}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveAuthorizationRole(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BeginInvoke has finished and rethrows any
            // fault or transport error here. Pass it only the IAsyncResult returned by
            // BeginRemoveAuthorizationRole.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, bool failIfUsed) {
            // Forwards a null userState, so the completed event cannot tell this call apart from
            // other overlapping calls that also passed null.
            this.RemoveAuthorizationRoleAsync(_this, roleId, failIfUsed, null);
        }
        
        /// <remarks/>
        public void RemoveAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, bool failIfUsed, object userState) {
            // The completion delegate is built on first use and reused by every later call.
            // Overlapping calls therefore share one delegate, and only the userState each one
            // passed tells them apart.
            if ((this.RemoveAuthorizationRoleOperationCompleted == null)) {
                this.RemoveAuthorizationRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAuthorizationRoleOperationCompleted);
            }
            // userState comes back unchanged in the completed event. CancelAsync uses the same
            // object to pick which pending call to cancel.
            this.InvokeAsync("RemoveAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        failIfUsed}, this.RemoveAuthorizationRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the SynchronizationContext that was current when
        /// the call started, so handlers run there and not on an I/O thread. If no handler is
        /// attached, the outcome is dropped, including any error.
        /// </summary>
        private void OnRemoveAuthorizationRoleOperationCompleted(object arg) {
            if ((this.RemoveAuthorizationRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to hand on, so only the error, the cancel flag
                // and userState are forwarded.
                this.RemoveAuthorizationRoleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAuthorizationRole(ManagedObjectReference _this, int roleId, string newName, [System.Xml.Serialization.XmlElementAttribute("privIds")] string[] privIds) {
            // Invoke blocks until the response arrives and throws a SoapException if the server
            // answers with a fault. Each privIds entry is written as its own sibling privIds
            // element with no wrapping element: {"A", "B"} becomes two privIds elements. A null
            // array and an empty array both produce none, so the server cannot tell them apart.
            this.Invoke("UpdateAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        newName,
                        privIds});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAuthorizationRole(ManagedObjectReference _this, int roleId, string newName, string[] privIds, System.AsyncCallback callback, object asyncState) {
            // This overload carries no XmlElementAttribute on privIds, but it is serialized the
            // same way. The metadata comes from UpdateAuthorizationRole, which is looked up by the
            // name string.
            return this.BeginInvoke("UpdateAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        newName,
                        privIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateAuthorizationRole(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, string newName, string[] privIds) {
            // Forwards a null userState; see the note on RemoveAuthorizationRoleAsync.
            this.UpdateAuthorizationRoleAsync(_this, roleId, newName, privIds, null);
        }
        
        /// <remarks/>
        public void UpdateAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, string newName, string[] privIds, object userState) {
            // Built once and then shared by every UpdateAuthorizationRole call on this instance.
            if ((this.UpdateAuthorizationRoleOperationCompleted == null)) {
                this.UpdateAuthorizationRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAuthorizationRoleOperationCompleted);
            }
            this.InvokeAsync("UpdateAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        newName,
                        privIds}, this.UpdateAuthorizationRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the outcome is dropped, including any error.
        /// </summary>
        private void OnUpdateAuthorizationRoleOperationCompleted(object arg) {
            if ((this.UpdateAuthorizationRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAuthorizationRoleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MergePermissions(ManagedObjectReference _this, int srcRoleId, int dstRoleId) {
            // The two role ids are sent as plain int elements in the order srcRoleId, dstRoleId.
            // Swapping the arguments still serializes without complaint, so the order is checked
            // only by the server.
            this.Invoke("MergePermissions", new object[] {
                        _this,
                        srcRoleId,
                        dstRoleId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMergePermissions(ManagedObjectReference _this, int srcRoleId, int dstRoleId, System.AsyncCallback callback, object asyncState) {
            // The element layout comes from MergePermissions, which is found by this name string.
            return this.BeginInvoke("MergePermissions", new object[] {
                        _this,
                        srcRoleId,
                        dstRoleId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMergePermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MergePermissionsAsync(ManagedObjectReference _this, int srcRoleId, int dstRoleId) {
            this.MergePermissionsAsync(_this, srcRoleId, dstRoleId, null);
        }
        
        /// <remarks/>
        public void MergePermissionsAsync(ManagedObjectReference _this, int srcRoleId, int dstRoleId, object userState) {
            // Built once and then shared by every MergePermissions call on this instance.
            if ((this.MergePermissionsOperationCompleted == null)) {
                this.MergePermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergePermissionsOperationCompleted);
            }
            this.InvokeAsync("MergePermissions", new object[] {
                        _this,
                        srcRoleId,
                        dstRoleId}, this.MergePermissionsOperationCompleted, userState);
        }
        
        private void OnMergePermissionsOperationCompleted(object arg) {
            if ((this.MergePermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MergePermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Permission[] RetrieveRolePermissions(ManagedObjectReference _this, int roleId) {
            // Under the wrapped style the response holds one returnval child, deserialized into
            // results[0]. The method's return attribute names that element.
            object[] results = this.Invoke("RetrieveRolePermissions", new object[] {
                        _this,
                        roleId});
            // A cast of null succeeds, so a null value in results[0] reaches the caller as a null
            // array rather than an exception.
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveRolePermissions(ManagedObjectReference _this, int roleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveRolePermissions", new object[] {
                        _this,
                        roleId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission[] EndRetrieveRolePermissions(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the call before the result is read, so results[0] is only
            // reached on success.
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveRolePermissionsAsync(ManagedObjectReference _this, int roleId) {
            this.RetrieveRolePermissionsAsync(_this, roleId, null);
        }
        
        /// <remarks/>
        public void RetrieveRolePermissionsAsync(ManagedObjectReference _this, int roleId, object userState) {
            // Built once and then shared by every RetrieveRolePermissions call on this instance.
            if ((this.RetrieveRolePermissionsOperationCompleted == null)) {
                this.RetrieveRolePermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveRolePermissionsOperationCompleted);
            }
            this.InvokeAsync("RetrieveRolePermissions", new object[] {
                        _this,
                        roleId}, this.RetrieveRolePermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the retrieved permissions and any error are dropped.
        /// </summary>
        private void OnRetrieveRolePermissionsOperationCompleted(object arg) {
            if ((this.RetrieveRolePermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed event args, which read the value out
                // of it. Error and Cancelled travel alongside so a handler can check them first.
                this.RetrieveRolePermissionsCompleted(this, new RetrieveRolePermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Permission[] RetrieveEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited) {
            // inherited has no Specified companion parameter, so it is always written, even when
            // false.
            object[] results = this.Invoke("RetrieveEntityPermissions", new object[] {
                        _this,
                        entity,
                        inherited});
            // As in RetrieveRolePermissions, a null results[0] comes back as a null array.
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveEntityPermissions", new object[] {
                        _this,
                        entity,
                        inherited}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission[] EndRetrieveEntityPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited) {
            this.RetrieveEntityPermissionsAsync(_this, entity, inherited, null);
        }
        
        /// <remarks/>
        public void RetrieveEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited, object userState) {
            // Built once and then shared by every RetrieveEntityPermissions call on this instance.
            if ((this.RetrieveEntityPermissionsOperationCompleted == null)) {
                this.RetrieveEntityPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveEntityPermissionsOperationCompleted);
            }
            this.InvokeAsync("RetrieveEntityPermissions", new object[] {
                        _this,
                        entity,
                        inherited}, this.RetrieveEntityPermissionsOperationCompleted, userState);
        }
        
        private void OnRetrieveEntityPermissionsOperationCompleted(object arg) {
            if ((this.RetrieveEntityPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveEntityPermissionsCompleted(this, new RetrieveEntityPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Permission[] RetrieveAllPermissions(ManagedObjectReference _this) {
            // Only the target reference is sent; the wrapper element still names the operation.
            object[] results = this.Invoke("RetrieveAllPermissions", new object[] {
                        _this});
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveAllPermissions(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveAllPermissions", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission[] EndRetrieveAllPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveAllPermissionsAsync(ManagedObjectReference _this) {
            this.RetrieveAllPermissionsAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveAllPermissionsAsync(ManagedObjectReference _this, object userState) {
            // Built once and then shared by every RetrieveAllPermissions call on this instance.
            if ((this.RetrieveAllPermissionsOperationCompleted == null)) {
                this.RetrieveAllPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAllPermissionsOperationCompleted);
            }
            this.InvokeAsync("RetrieveAllPermissions", new object[] {
                        _this}, this.RetrieveAllPermissionsOperationCompleted, userState);
        }
        
        private void OnRetrieveAllPermissionsOperationCompleted(object arg) {
            if ((this.RetrieveAllPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveAllPermissionsCompleted(this, new RetrieveAllPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, [System.Xml.Serialization.XmlElementAttribute("permission")] Permission[] permission) {
            // Each permission entry is written as its own sibling permission element. A null or
            // empty array sends entity alone.
            this.Invoke("SetEntityPermissions", new object[] {
                        _this,
                        entity,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, System.AsyncCallback callback, object asyncState) {
            // The element names come from SetEntityPermissions by name lookup, even though this
            // overload carries no XmlElementAttribute.
            return this.BeginInvoke("SetEntityPermissions", new object[] {
                        _this,
                        entity,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetEntityPermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission) {
            this.SetEntityPermissionsAsync(_this, entity, permission, null);
        }
        
        /// <remarks/>
        public void SetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, object userState) {
            // Built once and then shared by every SetEntityPermissions call on this instance.
            if ((this.SetEntityPermissionsOperationCompleted == null)) {
                this.SetEntityPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEntityPermissionsOperationCompleted);
            }
            this.InvokeAsync("SetEntityPermissions", new object[] {
                        _this,
                        entity,
                        permission}, this.SetEntityPermissionsOperationCompleted, userState);
        }
        
        private void OnSetEntityPermissionsOperationCompleted(object arg) {
            if ((this.SetEntityPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEntityPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, [System.Xml.Serialization.XmlElementAttribute("permission")] Permission[] permission) {
            // Same request layout as SetEntityPermissions; only the wrapper element name differs.
            // Both share the same SOAP action string, so the wrapper name is all that tells them
            // apart on the wire.
            this.Invoke("ResetEntityPermissions", new object[] {
                        _this,
                        entity,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetEntityPermissions", new object[] {
                        _this,
                        entity,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndResetEntityPermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ResetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission) {
            this.ResetEntityPermissionsAsync(_this, entity, permission, null);
        }
        
        /// <remarks/>
        public void ResetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, object userState) {
            // Built once and then shared by every ResetEntityPermissions call on this instance.
            if ((this.ResetEntityPermissionsOperationCompleted == null)) {
                this.ResetEntityPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetEntityPermissionsOperationCompleted);
            }
            this.InvokeAsync("ResetEntityPermissions", new object[] {
                        _this,
                        entity,
                        permission}, this.ResetEntityPermissionsOperationCompleted, userState);
        }
        
        private void OnResetEntityPermissionsOperationCompleted(object arg) {
            if ((this.ResetEntityPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetEntityPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveEntityPermission(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup) {
            // isGroup is always written. user and isGroup are sent as separate elements in this
            // order, after entity.
            this.Invoke("RemoveEntityPermission", new object[] {
                        _this,
                        entity,
                        user,
                        isGroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveEntityPermission(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveEntityPermission", new object[] {
                        _this,
                        entity,
                        user,
                        isGroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveEntityPermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveEntityPermissionAsync(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup) {
            this.RemoveEntityPermissionAsync(_this, entity, user, isGroup, null);
        }
        
        /// <remarks/>
        public void RemoveEntityPermissionAsync(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup, object userState) {
            // Built once and then shared by every RemoveEntityPermission call on this instance.
            if ((this.RemoveEntityPermissionOperationCompleted == null)) {
                this.RemoveEntityPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveEntityPermissionOperationCompleted);
            }
            this.InvokeAsync("RemoveEntityPermission", new object[] {
                        _this,
                        entity,
                        user,
                        isGroup}, this.RemoveEntityPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached to the field checked here, the outcome is dropped, including
        /// any error.
        /// </summary>
        private void OnRemoveEntityPermissionOperationCompleted(object arg) {
            if ((this.removeEntityPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeEntityPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DisabledMethodInfo[] QueryDisabledMethods(ManagedObjectReference _this, ManagedObjectReference entity) {
            // results[0] holds the returnval content as DisabledMethodInfo[]; a null there reaches
            // the caller as null.
            object[] results = this.Invoke("QueryDisabledMethods", new object[] {
                        _this,
                        entity});
            return ((DisabledMethodInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryDisabledMethods(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDisabledMethods", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public DisabledMethodInfo[] EndQueryDisabledMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DisabledMethodInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryDisabledMethodsAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.QueryDisabledMethodsAsync(_this, entity, null);
        }
        
        /// <remarks/>
        public void QueryDisabledMethodsAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // Built once and then shared by every QueryDisabledMethods call on this instance.
            if ((this.QueryDisabledMethodsOperationCompleted == null)) {
                this.QueryDisabledMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDisabledMethodsOperationCompleted);
            }
            this.InvokeAsync("QueryDisabledMethods", new object[] {
                        _this,
                        entity}, this.QueryDisabledMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event args receive the whole Results array and read the value out of it.
        /// </summary>
        private void OnQueryDisabledMethodsOperationCompleted(object arg) {
            if ((this.queryDisabledMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryDisabledMethodsCompleted(this, new QueryDisabledMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableMethods(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity, [System.Xml.Serialization.XmlElementAttribute("method")] DisabledMethodRequest[] method, string sourceId, bool sessionScope, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sessionScopeSpecified) {
            // sessionScopeSpecified is never written as an element itself, because it carries
            // XmlIgnoreAttribute. It decides whether sessionScope is written at all. With
            // sessionScope true and sessionScopeSpecified false, no sessionScope element is sent,
            // and the true value never reaches the server. It still sits in the array because the
            // array has to match the parameter list one to one.
            this.Invoke("DisableMethods", new object[] {
                        _this,
                        entity,
                        method,
                        sourceId,
                        sessionScope,
                        sessionScopeSpecified});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableMethods(ManagedObjectReference _this, ManagedObjectReference[] entity, DisabledMethodRequest[] method, string sourceId, bool sessionScope, bool sessionScopeSpecified, System.AsyncCallback callback, object asyncState) {
            // The array needs six entries in the same order as DisableMethods, including
            // sessionScopeSpecified. Dropping that entry would shift nothing else in, but the
            // count would no longer match the parameters.
            return this.BeginInvoke("DisableMethods", new object[] {
                        _this,
                        entity,
                        method,
                        sourceId,
                        sessionScope,
                        sessionScopeSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDisableMethods(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DisableMethodsAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, DisabledMethodRequest[] method, string sourceId, bool sessionScope, bool sessionScopeSpecified) {
            // Both scope values are passed through, so the same Specified rule applies to async
            // calls.
            this.DisableMethodsAsync(_this, entity, method, sourceId, sessionScope, sessionScopeSpecified, null);
        }
        
        /// <remarks/>
        public void DisableMethodsAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, DisabledMethodRequest[] method, string sourceId, bool sessionScope, bool sessionScopeSpecified, object userState) {
            // Built once and then shared by every DisableMethods call on this instance.
            if ((this.DisableMethodsOperationCompleted == null)) {
                this.DisableMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableMethodsOperationCompleted);
            }
            // The same six-entry order as DisableMethods; the Specified flag keeps its effect here
            // because the metadata is shared.
            this.InvokeAsync("DisableMethods", new object[] {
                        _this,
                        entity,
                        method,
                        sourceId,
                        sessionScope,
                        sessionScopeSpecified}, this.DisableMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completed event carries no result, only the error, the cancel flag and userState.
        /// </summary>
        private void OnDisableMethodsOperationCompleted(object arg) {
            if ((this.disableMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.disableMethodsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public EntityDisabledMethodInfo[] EnableMethods(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity, [System.Xml.Serialization.XmlElementAttribute("method")] string[] method, string sourceId) {
            // Each entity and each method entry becomes its own repeated element. method is plain
            // strings here, where DisableMethods takes DisabledMethodRequest entries.
            object[] results = this.Invoke("EnableMethods", new object[] {
                        _this,
                        entity,
                        method,
                        sourceId});
            // The reply is EntityDisabledMethodInfo[], read from results[0]; a null there reaches
            // the caller as null.
            return ((EntityDisabledMethodInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableMethods(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] method, string sourceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableMethods", new object[] {
                        _this,
                        entity,
                        method,
                        sourceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public EntityDisabledMethodInfo[] EndEnableMethods(System.IAsyncResult asyncResult) {
            // Rethrows any fault before results[0] is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((EntityDisabledMethodInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void EnableMethodsAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] method, string sourceId) {
            this.EnableMethodsAsync(_this, entity, method, sourceId, null);
        }
        
        /// <remarks/>
        public void EnableMethodsAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] method, string sourceId, object userState) {
            // Built once and then shared by every EnableMethods call on this instance.
            if ((this.EnableMethodsOperationCompleted == null)) {
                this.EnableMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableMethodsOperationCompleted);
            }
            this.InvokeAsync("EnableMethods", new object[] {
                        _this,
                        entity,
                        method,
                        sourceId}, this.EnableMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event args receive the whole Results array and read the value out of it.
        /// </summary>
        private void OnEnableMethodsOperationCompleted(object arg) {
            if ((this.enableMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enableMethodsCompleted(this, new EnableMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool[] HasPrivilegeOnEntity(ManagedObjectReference _this, ManagedObjectReference entity, string sessionId, [System.Xml.Serialization.XmlElementAttribute("privId")] string[] privId) {
            // sessionId is sent as a plain string element, and each privId entry is written as its
            // own sibling privId element.
            object[] results = this.Invoke("HasPrivilegeOnEntity", new object[] {
                        _this,
                        entity,
                        sessionId,
                        privId});
            // The reply is read from results[0] as bool[]; a null there reaches the caller as
            // null.
            return ((bool[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHasPrivilegeOnEntity(ManagedObjectReference _this, ManagedObjectReference entity, string sessionId, string[] privId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HasPrivilegeOnEntity", new object[] {
                        _this,
                        entity,
                        sessionId,
                        privId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool[] EndHasPrivilegeOnEntity(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the bool array is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool[])(results[0]));
        }
        
        /// <remarks/>
        public void HasPrivilegeOnEntityAsync(ManagedObjectReference _this, ManagedObjectReference entity, string sessionId, string[] privId) {
            this.HasPrivilegeOnEntityAsync(_this, entity, sessionId, privId, null);
        }
        
        /// <remarks/>
        public void HasPrivilegeOnEntityAsync(ManagedObjectReference _this, ManagedObjectReference entity, string sessionId, string[] privId, object userState) {
            // Built once and then shared by every HasPrivilegeOnEntity call on this instance.
            if ((this.HasPrivilegeOnEntityOperationCompleted == null)) {
                this.HasPrivilegeOnEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasPrivilegeOnEntityOperationCompleted);
            }
            this.InvokeAsync("HasPrivilegeOnEntity", new object[] {
                        _this,
                        entity,
                        sessionId,
                        privId}, this.HasPrivilegeOnEntityOperationCompleted, userState);
        }
    }
}
