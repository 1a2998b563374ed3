using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Interface representing a network configurtion for a new virtual machine and its templates.
   /// </summary>
   public interface OSCustomizationNicMapping : VIObjectCore
   {
      /// <summary>
      /// Id of the customization spec that owns this mapping.
      /// </summary>
      string SpecId { get; }

      /// <summary>
      /// MAC of the adapter this mapping targets; Position identifies the adapter by order instead.
      /// </summary>
      string NetworkAdapterMac { get; }

      int Position { get; }

      /// <summary>
      /// IPMode decides whether the address fields below are used or the address is obtained
      /// another way.
      /// </summary>
      OSCustomizationIPMode IPMode { get; }

      string IPAddress { get; }

      string SubnetMask { get; }

      string DefaultGateway { get; }

      string AlternateGateway { get; }
   }
}
