/*
 * Plugs the commands into the component framework. Initialize registers every string wrapper class
 * with the core service, pairing each class with its interface by name. OnComponentsInitialized
 * stores the VDCoreService received from the required services. The component provides no services
 * of its own, and Uninitialize does nothing.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Vds.Types.V1.StringWrapper;
using EvteTo.VimAutomation.Sdk.Util10;
using System.Reflection;

namespace EvteTo.VimAutomation.Vds.Commands
{
    public class VDCommandsComponentImpl : ComponentInterop
    {
        #region Private fields

        private VDCoreServiceInterop _vdCoreService;

        #endregion

        #region ComponentInterop Members

        public VDCoreServiceInterop VDCoreService { get { return _vdCoreService; } } 

        public void Initialize()
        {
            RegisterStringWrapper();
        }

        /// <summary>
        /// Scans the assembly that defines StringWrapperImpl for classes in the same namespace
        /// whose names start with "StringWrapper", other than StringWrapperImpl itself. Removing
        /// "StringWrapper" from a class name gives the interface name, so StringWrapperX is
        /// registered against its interface X.
        /// </summary>
        private static void RegisterStringWrapper()
        {
            Type baseType = typeof(StringWrapperImpl);
            var assembly = System.Reflection.Assembly.GetAssembly(baseType);
            foreach (var type in assembly.GetTypes())
            {
                if (type.Namespace == baseType.Namespace && type.Name.StartsWith("StringWrapper") && type != baseType)
                {
                    var interfaceName = type.Name.Replace(typeof(StringWrapper).Name, "");

                    Type interfaceType = type.GetInterface(interfaceName);

                    CoreServiceFactory.CoreService.RegisterWrapperType(interfaceType, type);
                }
            }
        }

        public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
        {
            // The dictionary indexer and the cast mean a missing or wrong-typed "VDCoreService"
            // entry ends with an exception.
            _vdCoreService  = (VDCoreServiceInterop)requiredServiceList["VDCoreService"];
        }

        public void Uninitialize()
        {
            
        }

        public ComponentServiceInterop[] ProvidedServices
        {
            // A new empty array is created on each read.
            get { return new ComponentServiceInterop[0]; }
        }

        #endregion
    }
}
