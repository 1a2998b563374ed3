using System.Collections.Generic;

namespace EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement
{
   /// <summary>
   /// A service a component offers to the others.
   /// </summary>
   public interface ComponentServiceInterop
   {
   }

   /// <summary>
   /// One part of the product: initialized on start, told when all parts are initialized, and
   /// uninitialized on stop.
   /// </summary>
   public interface ComponentInterop
   {
      ComponentServiceInterop[] ProvidedServices { get; }

      void Initialize();

      /// <summary>
      /// Called after every component's Initialize, with the services of all components keyed by
      /// their type's full name.
      /// </summary>
      void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList);

      void Uninitialize();
   }
}
