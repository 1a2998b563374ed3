namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a group of ports on the Distributed switch.
   /// </summary>
   public interface DistributedPortGroup : VirtualPortGroupBase
   {
      /// <summary>
      /// User free-form information about this network.
      /// </summary>
      string Notes { get; }

      /// <summary>
      /// Datacenter which contains the network.
      /// </summary>
      Datacenter Datacenter { get; }

      /// <summary>
      /// Port binding type: Static or Dynamic.
      /// </summary>
      DistributedPortGroupPortBinding PortBinding { get; }

      /// <summary>
      /// The maximal number of ports on the Distributed Port Group.
      /// </summary>
      int NumPorts { get; }
   }
}
