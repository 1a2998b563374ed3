using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;

namespace EvteTo.VimAutomation.Vds.Interop.V1
{
   /// <summary>
   /// Represents a named VDS object (switch, port group or port).
   /// </summary>
   public interface VDObjectInterop : VDObjectCoreInterop, VDObject, VIObjectInterop
   {
   }

   /// <summary>
   /// Represents a distributed switch; it is also a ViCore distributed switch, so the ViCore cmdlets accept it.
   /// </summary>
   public interface VDSwitchInterop : VDObjectInterop, EvtetoVDSwitch, DistributedSwitchInterop
   {
   }

   /// <summary>
   /// Represents a distributed port group; it is also a ViCore distributed port group.
   /// </summary>
   public interface VDPortgroupInterop : VDObjectInterop, EvtetoVDPortgroup, DistributedPortGroupInterop
   {
   }

   /// <summary>
   /// Represents a port of a distributed switch.
   /// </summary>
   public interface VDPortInterop : VDObjectInterop, VDPort
   {
   }

   /// <summary>
   /// Represents a private VLAN entry of a distributed switch.
   /// </summary>
   public interface VDSwitchPrivateVlanInterop : VDObjectCoreInterop, VDSwitchPrivateVlan
   {
   }
}
