using EvteTo.Vim;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.Vds.Interop.V1
{
   /// <summary>
   /// Represents access to vCenter Server.
   /// </summary>
   public interface VDClient
   {
      /// <summary>
      /// Provides access to ViCore module infrastructure.
      /// </summary>
      VIAutomation VIClient
      {
         // ViCore infrastructure that this client builds on.
         get;
      }

      /// <summary>
      /// Provides access to host services.
      /// </summary>
      VDSwitchService VDSwitchService
      {
         // Switch operations bound to this client's connection.
         get;
      }

      /// <summary>
      /// Provides access to the VimClient associated with this VDClient.
      /// </summary>
      VimClient VdsVimClient
      {
         // Underlying Vim connection this client uses.
         get;
      }

      /// <summary>
      /// Provides access to VD portgroup services.
      /// </summary>
      VDPortgroupService VDPortgroupService
      {
         // Port group operations for this client's connection.
         get;
      }

      /// <summary>
      /// Provides access to VD policy services.
      /// </summary>
      VDPolicyService VDPolicyService
      {
         // Policy operations for this client's connection.
         get;
      }
   }
}
