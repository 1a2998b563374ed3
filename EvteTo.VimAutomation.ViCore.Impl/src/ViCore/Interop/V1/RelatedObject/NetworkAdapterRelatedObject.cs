using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.RelatedObject
{
   /// <summary>
   /// An object whose network adapters can be listed: Get-NetworkAdapter -RelatedObject asks it
   /// for them.
   /// </summary>
   public interface NetworkAdapterRelatedObject : NetworkAdapterRelatedObjectBase
   {
      IEnumerable<NetworkAdapterInterop> ToNetworkAdapter();
   }
}
