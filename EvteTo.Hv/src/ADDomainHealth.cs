/*
 * Fetches the AD domains the server reports as unhealthy, through a single ADDomainHealth_List
 * call on the ViewApi proxy for this object's MoRef, converting the reply with VIConvert.ToVim.
 */
namespace EvteTo.Hv {
    using EvteTo.Hv;
    
    public class ADDomainHealth : ViewBase {
        
        public ADDomainHealth(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Get AD domains reported unhealthy by server.
        /// </para>
        /// </summary>
        /// <returns>
        /// List of domains reported unhealthy.
        /// </returns>
        public ADDomainHealthInfo[] ADDomainHealth_List() {
            ADDomainHealthInfo[] retVal;
            try {
                ViewApi.ADDomainHealth_ListRequestType requestMessage = new ViewApi.ADDomainHealth_ListRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                ViewApi.ADDomainHealth_ListResponse param = this.ViewApiServiceProxy.ADDomainHealth_List(new ViewApi.ADDomainHealth_ListRequest(requestMessage));
                ViewApi.ADDomainHealthInfo[] authResult = param.ADDomainHealth_ListResponse1;
                // The array is read straight from ADDomainHealth_ListResponse1, and ToVim's result
                // is cast to ADDomainHealthInfo[]; a FaultException from the call is replaced by
                // the exception FaultUtility.HandleFault returns.
                retVal = ((ADDomainHealthInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
