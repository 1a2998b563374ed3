/*
 * Registers the cmdlets as a component that provides no services and needs the ViCoreService.
 * Instance and ViCoreService stay null until OnComponentsInitialized stores the service and
 * publishes this object as the static Instance.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets
{
    public class ViCoreCmdletsComponentImpl : ComponentInterop
    {
        private ViCoreServiceInterop _viCoreService;
        private static ViCoreCmdletsComponentImpl _instance;

        public static ViCoreCmdletsComponentImpl Instance
        {
            get { return _instance; }
        }

        public ViCoreServiceInterop ViCoreService
        {
            get { return _viCoreService; }
        }

        public ComponentServiceInterop[] ProvidedServices
        {
            get { return new ComponentServiceInterop[] { }; }
        }

        public void Initialize()
        {
        }

        public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
        {
            // The indexer throws if no "ViCoreService" entry was supplied, and the cast fails if
            // the entry has another type.
            _viCoreService = (ViCoreServiceInterop)requiredServiceList["ViCoreService"];
            _instance = this;
        }

        public void Uninitialize()
        {
        }
    }
}
