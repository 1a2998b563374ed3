namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a Distributed switch.
   /// </summary>
   public interface DistributedSwitch : VirtualSwitchBase
   {
      /// <summary>
      /// User free-form information about this network.
      /// </summary>
      string Notes { get; }

      /// <summary>
      /// Datacenter which contains the network.
      /// </summary>
      Datacenter Datacenter { get; }
   }
}
