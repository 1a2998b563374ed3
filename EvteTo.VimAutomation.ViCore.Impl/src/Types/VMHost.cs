using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents getting data about a host from the server.
   /// </summary>
   public interface VMHost : VIContainer, DatastoreUser
   {
      /// <summary>
      /// Id of parent folder, or null
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// Current state of the Host.
      /// </summary>
      VMHostState State { get; }

      /// <summary>
      /// Current power state of the Host.
      /// </summary>
      VMHostPowerState PowerState { get; }

      /// <summary>
      /// Id of the vswfile datastore.
      /// </summary>
      string VMSwapfileDatastoreId { get; }

      /// <summary>
      /// Swap file placement policy.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VMSwapfilePolicy? VMSwapfilePolicy { get; }

      /// <summary>
      /// TimeZone 
      /// </summary>
      VMHostTimeZone TimeZone { get; }

      /// <summary>
      /// Host version string.
      /// </summary>
      string Version { get; }

      /// <summary>
      /// Host build number string.
      /// </summary>
      string Build { get; }
   }
}
