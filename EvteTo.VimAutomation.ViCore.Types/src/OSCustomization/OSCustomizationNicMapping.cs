namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   /// Represent NIC mapping settings.  
   /// <para>
   /// This object represents specific backing informaton but it is only meaningful when it is associated with
   /// customization specification
   /// </para>
   /// </summary>
   public interface OSCustomizationNicMapping :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      ExtensionData
   {
      /// <summary>
      /// The id of the associated guest OS customization specification
      /// </summary>
      string SpecId { get; }

      /// <summary>
      /// The associated guest OS customization specification
      /// </summary>
      OSCustomizationSpec Spec { get; }

      /// <summary>
      /// The MAC address of the virtual ethernet card
      /// </summary>
      string NetworkAdapterMac { get; }

      /// <summary>
      /// The position of the mapping
      /// </summary>
      int Position { get; }

      /// <summary>
      /// The IP setting mode that must be applied to the indicated virtual network interance
      /// </summary>
      OSCustomizationIPMode IPMode { get; }

      /// <summary>
      /// Only applied when IPMode is set to Static
      /// </summary>
      string IPAddress { get; }

      /// <summary>
      /// Only applied when IPMode is set to Static
      /// </summary>
      string SubnetMask { get; }

      /// <summary>
      /// Only applied when IPMode is set to Static
      /// </summary>
      string DefaultGateway { get; }

      /// <summary>
      /// Only applied when IPMode is set to Static
      /// </summary>
      string AlternateGateway { get; }
   }
}
