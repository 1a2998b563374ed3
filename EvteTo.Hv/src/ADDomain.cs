/*
 * Lists the AD domain information visible through the managed object it wraps, sending one
 * ADDomain_List request over the client's ViewApi proxy and converting the returned array with
 * VIConvert.ToVim.
 */
namespace EvteTo.Hv {
    using EvteTo.Hv;
    
    public class ADDomain : ViewBase {
        
        public ADDomain(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Get a list of ADDomain Information.
        /// </para>
        /// </summary>
        /// <returns>
        /// list of ADDomain Information.
        /// </returns>
        public ADDomainInfo[] ADDomain_List() {
            ADDomainInfo[] retVal;
            try {
                ViewApi.ADDomain_ListRequestType requestMessage = new ViewApi.ADDomain_ListRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                // The request carries only _this and no filter argument, so the whole list comes
                // back in one call; any FaultException is rethrown as the exception
                // FaultUtility.HandleFault returns.
                ViewApi.ADDomain_ListResponse param = this.ViewApiServiceProxy.ADDomain_List(new ViewApi.ADDomain_ListRequest(requestMessage));
                ViewApi.ADDomainInfo[] authResult = param.ADDomain_ListResponse1;
                retVal = ((ADDomainInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
