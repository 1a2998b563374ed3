using System;
using System.Collections.Generic;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Cloud.Interop.Service.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper;

namespace EvteTo.VimAutomation.Cloud.Commands
{
   /// <summary>
   /// Responsible to initialize/uninitialize core interop service,
   /// and register interfaces and wrappers
   /// </summary>
   public class CICmdletsComponentImpl : ComponentInterop
   {
      private bool _initialized;
      private CICoreServiceInterop _ciCoreService;

      /// <summary>
      /// Gets the Cloud CoreService.
      /// </summary>
      public CICoreServiceInterop CICoreService { get { return _ciCoreService; } }

      /// <summary>
      /// Initialize core service wrappers.
      /// </summary>
      public void Initialize()
      {
         // Registration runs at most once per instance, so repeated Initialize calls do not
         // register the same wrapper types again.
         if (!_initialized)
         {
            RegisterObnWrappers();
            _initialized = true;
         }
      }

      /// <summary>
      /// Obtains a reference to the core service interop.
      /// </summary>
      /// <param name="requiredServiceList">List of the required services as provided by the component manager.</param>
      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // The indexer throws KeyNotFoundException if the component manager did not supply
         // "CICoreService", and the cast fails if the entry is another service type.
         _ciCoreService = (CICoreServiceInterop)requiredServiceList["CICoreService"];
      }

      /// <summary>
      /// Do not perform Cleanup
      /// </summary>
      public void Uninitialize()
      {
      }

      /// <summary>
      /// Gets the list of provided services.
      /// </summary>
      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            // This component consumes the core service but provides none of its own, so the array
            // is always empty.
            return new ComponentServiceInterop[]
                                {
                                };
         }
      }

      /// <summary>
      /// Method to register types to core.
      /// </summary>
      private static void RegisterObnWrappers()
      {
         Type obnType = typeof(StringWrapperImpl);
         Type[] allTypes = Assembly.GetAssembly(obnType).GetTypes();
         foreach (Type entityType in allTypes)
         {
            // Only types in the same namespace as StringWrapperImpl whose names begin with
            // "StringWrapper" are registered; StringWrapperImpl itself is excluded.
            if (entityType.Namespace == obnType.Namespace
                && entityType.Name.StartsWith("StringWrapper")
                && entityType != obnType)
            {
               // Removing the "StringWrapper" prefix gives the name of the interface the wrapper
               // implements. For example, "StringWrapperFoo" becomes "Foo", and that interface is
               // looked up on the type.
               string entityName = entityType.Name.Replace(typeof(StringWrapper).Name, "");
               Type entityTypeImpl = entityType.GetInterface(entityName);

               // If the type does not implement an interface with that name, GetInterface returns
               // null and null is passed here.
               CoreServiceFactory.CoreService.RegisterWrapperType(entityTypeImpl, entityType);
            }
         }
      }
   }
}
