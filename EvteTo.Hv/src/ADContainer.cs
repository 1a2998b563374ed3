/*
 * Wraps two server queries that list AD container information, one by domain and one by a
 * ViewComposer domain administrator, as calls on the ViewApi proxy for the managed object this
 * instance holds. Each method converts its argument to the ViewApi wire type and sends it with
 * this object's MoRef as _this. It converts the returned array back with VIConvert.ToVim. A
 * FaultException from the proxy is passed to FaultUtility.HandleFault, and whatever that returns
 * is thrown.
 */
namespace EvteTo.Hv {
    using EvteTo.Hv;
    
    public class ADContainer : ViewBase {
        
        /// <summary>
        /// The client and reference are checked for null and stored by ViewBase; no call is made
        /// here.
        /// </summary>
        public ADContainer(AlvoviaClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
        }
        
        /// <summary>
        /// <para>
        /// Get lis of AD Container information for a specified domain.
        /// </para>
        /// </summary>
        /// <param name="domain">
        /// Domain.
        /// </param>
        /// <returns>
        /// AD Container list.
        /// </returns>
        public ADContainerInfo[] ADContainer_ListByDomain(ADDomainId domain) {
            ADContainerInfo[] retVal;
            try {
                ViewApi.ADContainer_ListByDomainRequestType requestMessage = new ViewApi.ADContainer_ListByDomainRequestType();
                // Every request names its target object through _this, taken from the MoRef fixed
                // at construction.
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.domain = ((ViewApi.ADDomainId)(VIConvert.ToWsdlType(domain)));
                ViewApi.ADContainer_ListByDomainResponse param = this.ViewApiServiceProxy.ADContainer_ListByDomain(new ViewApi.ADContainer_ListByDomainRequest(requestMessage));
                ViewApi.ADContainerInfo[] authResult = param.ADContainer_ListByDomainResponse1;
                // The array is read straight from ADContainer_ListByDomainResponse1; after ToVim
                // converts it, the cast to ADContainerInfo[] throws InvalidCastException if the
                // converted object has another type.
                retVal = ((ADContainerInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                // retVal is assigned only inside try; because this catch always throws, the return
                // below is reached only after a successful call.
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
        
        /// <summary>
        /// <para>
        /// Get list of AD Container information for a specified
        /// viewComposer domain administrator. Only returns containers
        /// which resides under DomainAdministrator root path.
        /// </para>
        /// </summary>
        /// <param name="domainAdministrator">
        /// ViewComposer domain administrator.
        /// </param>
        /// <returns>
        /// AD Container list.
        /// </returns>
        public ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministrator(ViewComposerDomainAdministratorId domainAdministrator) {
            ADContainerInfo[] retVal;
            try {
                ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequestType requestMessage = new ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequestType();
                requestMessage._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
                requestMessage.domainAdministrator = ((ViewApi.ViewComposerDomainAdministratorId)(VIConvert.ToWsdlType(domainAdministrator)));
                ViewApi.ADContainer_ListByViewComposerDomainAdministratorResponse param = this.ViewApiServiceProxy.ADContainer_ListByViewComposerDomainAdministrator(new ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequest(requestMessage));
                ViewApi.ADContainerInfo[] authResult = param.ADContainer_ListByViewComposerDomainAdministratorResponse1;
                retVal = ((ADContainerInfo[])(VIConvert.ToVim(authResult)));
            }
            catch (System.ServiceModel.FaultException serviceFaultException) {
                throw FaultUtility.HandleFault(serviceFaultException);
            }
            return retVal;
        }
    }
}
