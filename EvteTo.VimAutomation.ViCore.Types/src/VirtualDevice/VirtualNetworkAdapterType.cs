namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// The emulated type of a virtual network adapter.
   /// </summary>
   public enum VirtualNetworkAdapterType
   {
      Unknown,
      E1000,
      E1000e,
      PCNet32,
      Vmxnet,
      Vmxnet2,
      Vmxnet3
   }
}
