namespace EvteTo.VimAutomation.Types.Host.NIC
{
   /// <summary>
   /// Interface defining the information returned by a VirtualNic object.
   /// </summary>
   public interface HostVirtualNic : HostNic
   {
      /// <summary>
      /// The port group for this virtual NIC.
      /// </summary>
      string PortGroupName { get; }
   }
}
