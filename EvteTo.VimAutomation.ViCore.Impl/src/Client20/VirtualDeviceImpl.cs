/*
 * Adds a parent id and a connection state to the virtual device contract.
 */
using EvteTo.VimAutomation.ViCore.Types;
using EvteTo.VimAutomation.ViCore.Impl.V1;

namespace EvteTo.VimAutomation.Client20
{
   using ViCore.Types.V1.VirtualDevice;
   
   
   public interface VirtualDeviceImpl : EvteTo.VimAutomation.Types.VirtualDevice
   {
      string ParentId { get; }

      ConnectInfo ConnectionState { get; }
   }
}
