namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
   /// <summary>
   /// Base class that represents a virtual port group.
   /// </summary>
   public interface VirtualPortGroupBase : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData, EvteTo.VimAutomation.Sdk.Types.V1.VIObject
   {
      /// <summary>
      /// Network identifier.
      /// </summary>
      string Key { get; }

      /// <summary>
      /// The vswtich to which this port group belongs.
      /// </summary>
      VirtualSwitchBase VirtualSwitch { get; }
   }
}
