/*
 * Sets up the ViCore component and gives the assembly a shared resource service for its strings.
 * Initialize registers the connection provider, a task provider on both the ViCore service and the
 * core task service, and an object interop provider; it installs a deprecation warning sink if
 * none is set, registers the string wrapper types, and loads the proxy settings. Instance is
 * assigned only in OnComponentsInitialized, so it stays null until the component framework calls
 * that method.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate.DefaultValue;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Types.V1;
using System.Management.Automation;
using System;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10.UserPreferences;
using ViCoreObjectInteropCoreServiceProvider = EvteTo.VimAutomation.ViCore.Interop.V1.Service.ViCoreObjectInteropCoreServiceProvider;

namespace EvteTo.VimAutomation.ViCore.Impl
{
   
   internal static class ResourceHelper
   {
      /// <summary>
      /// Created once when the type is first used, reading the string resources embedded in this
      /// assembly.
      /// </summary>
      private static EvteTo.VimAutomation.Sdk.Util10.ResourceService _resourceService = new ResourceService("EvteTo.VimAutomation.ViCore.Impl.Resources.Strings", Assembly.GetExecutingAssembly());
      public static EvteTo.VimAutomation.Sdk.Util10.ResourceService ResourceService
      {
          [System.Diagnostics.DebuggerStepThrough]
          get
          {
                return _resourceService;
          }
      }
   }

   public class ViCoreComponentImpl : ComponentInterop
   {
       /// <summary>
       /// The ViCore service is the single service this component offers.
       /// </summary>
       private readonly ComponentServiceInterop[] _providedServices = new ComponentServiceInterop[]{ViCoreServiceFactory.ViCoreService};
       /// <summary>
       /// Set only by OnComponentsInitialized, so a deserialized copy does not replace it.
       /// </summary>
       private static ViCoreComponentImpl _instance;
   
       public ViCoreComponentImpl()
       {
           // Default constructor is needed for serialization
       }

       public static ViCoreComponentImpl Instance
       {
           get
           {
               return _instance;
           }
       }
   
       public ComponentServiceInterop[] ProvidedServices
       {
           get 
           {
               return _providedServices; 
           }
       }
      /// <summary>
      /// Stays null until Initialize runs.
      /// </summary>
      private V1.Service.ViCoreObjectInteropCoreServiceProviderImpl _obnProvider;
       public ViCoreObjectInteropCoreServiceProvider ObjectInteropProvider { get{ return _obnProvider; } }
       public void Initialize()
       {
           // Register the connection provider
           CoreServiceFactory.CoreService.ConnectionService.SetConnectionProvider(new ConnectionCoreServiceProviderImpl());

         // The same provider object is shared by the ViCore service and the core task service, so
         // both see the same tasks.
         var taskProvider = new ViCoreTaskCoreServiceProviderImpl();
         ViCoreServiceFactory.ViCoreService.TaskProvider = taskProvider;
         CoreServiceFactory.CoreService.TaskService.ViCoreTaskServiceProvider = taskProvider;

         this._obnProvider= new ViCoreObjectInteropCoreServiceProviderImpl();
         CoreServiceFactory.CoreService.AddObjectInteropProvider( _obnProvider);

         InjectDeprecationWarningSink();

         // Register OBN wrapper types
         RegisterObnWrappers();

         LoadPowerCliSettings();
       }

       private void InjectDeprecationWarningSink()
       {
         // An existing sink is kept; the PowerShell sink is installed only when none is set.
         if (DeprecationWarningService.WarningSink == null)
         {
           DeprecationWarningService.WarningSink = new PsDeprecationWarningSink().SendMessage;
         }
       }

       /// <summary>
       /// Scans this assembly for wrapper classes in the StringWrapperImpl namespace whose names
       /// start with "StringWrapper", and registers each against the interface named by dropping
       /// that prefix; for example, StringWrapperFoo is registered for the interface Foo.
       /// </summary>
       private static void RegisterObnWrappers()
       {
           // Get all assembly types
           Type stringWrapperBaseType = typeof(StringWrapperImpl);
           Type[] assemblyTypes = Assembly.GetAssembly(stringWrapperBaseType).GetTypes();

           // Go through all wrapper types (only these that start with "StringWrapper")
           foreach (Type itemType in assemblyTypes)
           {
               // The base wrapper itself is excluded, because stripping the prefix from its name
               // would not give a matching interface.
               if (itemType.Namespace == stringWrapperBaseType.Namespace && // From the same namespace
                   itemType.Name.StartsWith("StringWrapper") &&             // Starts with StringWrapper 
                   itemType != stringWrapperBaseType)                          // Not the base wrapper
               {
                   // Extract its interface
                   Type itemInterfaceType = itemType.GetInterface(itemType.Name.Replace(typeof(Sdk.Interop.V1.StringWrapper).Name, ""));

                   // Register the types
                   CoreServiceFactory.CoreService.RegisterWrapperType(itemInterfaceType, itemType);
               }
           }
       }

       /// <summary>
       /// Passes the default web request proxy policy and the CEIP data transfer proxy policy from
       /// the user settings to the ViCore service configuration.
       /// </summary>
       private static void LoadPowerCliSettings()
       {
           ViCoreServiceFactory.ViCoreService.SetVIToolkitConfiguration(
               ProxyPolicy: SettingsManager.WebRequestDefaultProxyPolicy,
               CEIPDataTransferProxyPolicy: SettingsManager.CEIPDataTransferProxyPolicy);
       }

       #region IComponentLifecycle Members

       public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
       {
           // This will hold the properly initialized instance, NOT the one that is serialized and de-serialized.
           _instance = this;
       }

       /// <summary>
       /// Nothing is released; the providers that Initialize registered stay registered.
       /// </summary>
       public void Uninitialize()
       {
       }

       #endregion
   
   }
}
