using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

   /// <summary>
   /// Initializes and registers Powershell component.
   /// </summary>
   public class CIComponentImpl : ComponentInterop
   {
      /// <summary>
      /// Gets an array of the services that this component provides
      /// </summary>
      public ComponentServiceInterop[] ProvidedServices
      {
         get
         { 
             // A new array is built on every read, so callers may modify the returned array
             // without affecting later reads.
             return new ComponentServiceInterop[]
             {
                CIServiceFactory.CICoreService
             };
         }
      }

      /// <summary>
      /// Allows the component to perform initializations and other necessary operations,
      /// before any other components' initialization begins.
      /// </summary>
      public void Initialize()
      {
         // Registers this module's object interop provider with the shared core service; this runs
         // before any other component initializes, so later components can resolve these objects.
         CoreServiceFactory.CoreService.AddObjectInteropProvider(
            new CICoreObjectInteropCoreServiceProviderImpl());

          // The custom task provider is a single shared instance, so every component that asks for
          // tasks gets the same provider.
          CoreServiceFactory.CoreService.TaskService.AddCustomTaskProvider(
          CiTaskServiceProviderImpl.Instance);
      }


      /// <summary>
      /// Allows the component to perform actions after all compoenents have been initalized
      /// </summary>
      /// <param name="requiredServiceList">Service list with only the service that were required by this component and are 
      ///  currently available.</param>
      public void OnComponentsInitialized(
         IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // ignored
      }

      /// <summary>
      /// Allows the component to perform clean up operations before the component is unloaded.
      /// </summary>
      public void Uninitialize()
      {
         // do nothing
      }
   }
}
