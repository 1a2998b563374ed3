using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.HA.Commands
{
   /// <summary>
   /// Component registration stub: it provides no services and keeps only an initialized flag.
   /// </summary>
   public class HACmdletsComponentImpl : ComponentInterop
   {
      #region Private data

      private bool _initialized = false;

      #endregion

      #region IComponentInterop members

      #region Method table

      #region Virtual - implementations are unclear and unused but it is further expected the programmer can override in their class

      public void Initialize()
      {
         // Repeated calls are harmless; the flag is set once and nothing else happens.
         if (!_initialized)
         {
            _initialized = true;
         }
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // At this point, the component has been initialized and the service can use its resources.
         // The provider implementation can perform its own initialization and expose its features.
      }
      public void Uninitialize()
      {
         // PowerShell is shutting down and the provider implementation should release unmanaged resources
      }

      #endregion

      #endregion

      #region Fields - Readonly, Const, and Simple Properties

      /// <summary>
      /// A new empty array is returned on every read.
      /// </summary>
      public ComponentServiceInterop[] ProvidedServices { get { return new ComponentServiceInterop[] { }; } }

      #endregion
      #endregion
   }
}
