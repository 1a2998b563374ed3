/*
 * Registers this component with the SDK core. Initialize adds a core-object interop provider to
 * the core service, and ProvidedServices exposes the single PI core service held by
 * PIServiceFactory. The two callbacks for later lifecycle stages do nothing.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.PCloud.Impl.V1.Service;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    public class PIComponentImpl : ComponentInterop
    {
        #region IComponentInterop Implementation

        public void Initialize()
        {
            CoreServiceFactory.CoreService.AddObjectInteropProvider(new PICoreObjectInteropCoreServiceProviderImpl());
        }

        public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
        {
            // do nothing for now
        }

        public void Uninitialize()
        {
            // do nothing for now
        }

        public ComponentServiceInterop[] ProvidedServices
        {
            get
            {
                // A new array is built on each read, but it always holds the same shared
                // PICoreService instance.
                return new ComponentServiceInterop[] {PIServiceFactory.PICoreService};
            }
        }

        #endregion
    }
}
