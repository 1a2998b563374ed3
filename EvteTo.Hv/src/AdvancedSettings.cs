namespace EvteTo.Hv {
    using System;
    using EvteTo.Hv;
    
    /// <summary>
    /// Wraps the server object for advanced settings at system, pod or data center scope.
    /// </summary>
    public class AdvancedSettings : ViewBase {
        
        public AdvancedSettings(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Gets the systemSettings,pod config or datacenter settings.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// is reference to get settings.It can be null for
        /// systemSetting,pod Id for pod and data center Id for
        /// datacenter.
        /// </param>
        /// <param name="keys">
        /// is keys for advancedsettings.
        /// </param>
        /// <returns>
        /// The advanced setting .
        /// </returns>
        public MapEntry[] AdvancedSettings_Get(EntityId id, string[] keys) {
            MapEntry[] retVal;
            try {
                ViewApi.AdvancedSettings_GetRequestType requestMessage = new ViewApi.AdvancedSettings_GetRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // Per the doc, a null id means system settings; it is converted like any other id.
                requestMessage.id = ((ViewApi.EntityId)(VIConvert.ToWsdlType(id)));
                // Keys are plain strings and go through unconverted, unlike the typed fields.
                requestMessage.keys = keys;
                ViewApi.AdvancedSettings_GetResponse param = this.ViewApiServiceProxy.AdvancedSettings_Get(new ViewApi.AdvancedSettings_GetRequest(requestMessage));
                ViewApi.MapEntry[] authResult = param.AdvancedSettings_GetResponse1;
                // Settings come back as key-value map entries converted to model types.
                retVal = ((MapEntry[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Sets the systempresentationdetails,podconfig or datacenter
        /// pair values.
        /// </para>
        /// </summary>
        /// <param name="id">
        /// is reference to set settings.It can be null for
        /// systemSetting,pod Id for pod and data center Id for
        /// datacenter.
        /// </param>
        /// <param name="values">
        /// is array of key-value pairs to be set.
        /// </param>
        public void AdvancedSettings_Set(EntityId id, MapEntry[] values) {
            try {
                ViewApi.AdvancedSettings_SetRequestType requestMessage = new ViewApi.AdvancedSettings_SetRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The scope rules for id are the same as in the get call.
                requestMessage.id = ((ViewApi.EntityId)(VIConvert.ToWsdlType(id)));
                // All pairs are sent in one request, and nothing is returned on success.
                requestMessage.values = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(values)));
                this.ViewApiServiceProxy.AdvancedSettings_Set(new ViewApi.AdvancedSettings_SetRequest(requestMessage));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
        }
        
        /// <summary>
        /// <para>
        /// used to Perform operations on advanced settings.
        /// </para>
        /// </summary>
        /// <param name="id">
        ///  reference to id could be null/subpod/data center.
        /// </param>
        /// <param name="operationName">
        ///  Name of operation to be performed.
        /// </param>
        /// <param name="parameters">
        /// is array of Key-value pair of parameter.
        /// </param>
        /// <returns>
        /// returns Object.
        /// </returns>
        public object AdvancedSettings_Perform(EntityId id, string operationName, MapEntry[] parameters) {
            object retVal;
            try {
                ViewApi.AdvancedSettings_PerformRequestType requestMessage = new ViewApi.AdvancedSettings_PerformRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The operation name and parameters are passed through; the client does not
                // validate what operation they name.
                requestMessage.id = ((ViewApi.EntityId)(VIConvert.ToWsdlType(id)));
                requestMessage.operationName = operationName;
                requestMessage.parameters = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(parameters)));
                ViewApi.AdvancedSettings_PerformResponse1 param = this.ViewApiServiceProxy.AdvancedSettings_Perform(new ViewApi.AdvancedSettings_PerformRequest(requestMessage));
                // The result is an untyped object and is returned as received, with no ToVim
                // conversion, so callers must cast it themselves.
                object authResult = param.AdvancedSettings_PerformResponse.returnval;
                retVal = authResult;
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
