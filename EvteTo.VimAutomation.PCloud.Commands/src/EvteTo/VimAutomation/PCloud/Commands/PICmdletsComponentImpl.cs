/*
 * Plugs the PI cmdlets into component management. Initialize registers the string wrapper types
 * once. OnComponentsInitialized later takes the PI core service from the map of required services,
 * so PICoreService stays null until that call. The component offers no services of its own, and
 * Uninitialize does nothing.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.PCloud.Commands.Cmdlets;
using EvteTo.VimAutomation.PCloud.Commands.Util;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.PCloud.Commands
{
   public class PICmdletsComponentImpl : ComponentInterop
   {
      private PICoreServiceInterop _piCoreService;

      public PICoreServiceInterop PICoreService
      {
         get
         {
            return _piCoreService;
         }
      }

      /// <summary>
      /// Guards Initialize so that a repeated call does not register the wrappers a second time.
      /// </summary>
      private bool _initialized;

      public void Initialize()
      {
         if (!_initialized)
         {
            RegisterObnWrappers();

            _initialized = true;
         }
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // The lookup and cast assume the map holds a "PICoreService" entry of this type; if the
         // key is missing, the dictionary indexer throws.
         _piCoreService = (PICoreServiceInterop)requiredServiceList["PICoreService"];
      }

      /// <summary>
      /// Registers the string wrapper implementations with the core service,
      /// each against the interface that carries the same name.
      /// </summary>
      private static void RegisterObnWrappers()
      {
         Type stringWrapperImplType = typeof(StringWrapperImpl);
         Assembly assembly = Assembly.GetAssembly(stringWrapperImplType);
         Type[] assemblyTypes = assembly.GetTypes();
         foreach (Type type in assemblyTypes)
         {
            // Check if type is a string wrapper implementation from the same namespace
            if (type.Namespace == stringWrapperImplType.Namespace
               && type.Name.StartsWith("StringWrapper")
               && type != stringWrapperImplType)
            {
               // The StringWrapper type name is cut out of the wrapper's own name to get the
               // interface name, so a type named StringWrapperFoo is paired with the interface it
               // implements named Foo.
               var interfaceName = type.Name.Replace(typeof(StringWrapper).Name, "");
               Type objectInterface = type.GetInterface(interfaceName);

               CoreServiceFactory.CoreService.RegisterWrapperType(objectInterface, type);
            }
         }
      }

      public void Uninitialize()
      {
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            return new ComponentServiceInterop[] {};
         }
      }
   }
}
