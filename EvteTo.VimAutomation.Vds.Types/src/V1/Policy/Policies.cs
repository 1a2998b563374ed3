/*
 * Declares read-only policy views for distributed switches, port groups and ports. Most settings
 * come with an Inherited flag beside the value, and VDSwitchPolicy, VDPortgroupPolicy and
 * VDPortPolicy tie a policy to the object it belongs to.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Vds.Types.V1.Policy
{
   /// <summary>
   /// Unlike the LACP and blocked policies, this and TrafficShapingPolicy do not extend
   /// VDObjectCore.
   /// </summary>
   public interface SecurityPolicy
   {
      bool AllowPromiscuous { get; }

      bool AllowPromiscuousInherited { get; }

      bool ForgedTransmits { get; }

      bool ForgedTransmitsInherited { get; }

      bool MacChanges { get; }

      bool MacChangesInherited { get; }
   }

   public enum TrafficDirection
   {
      In,
      Out
   }

   public interface TrafficShapingPolicy
   {
      /// <summary>
      /// Direction is the one setting in this interface without an Inherited flag.
      /// </summary>
      TrafficDirection Direction { get; }

      bool Enabled { get; }

      bool EnabledInherited { get; }

      long AverageBandwidth { get; }

      bool AverageBandwidthInherited { get; }

      long PeakBandwidth { get; }

      bool PeakBandwidthInherited { get; }

      long BurstSize { get; }

      bool BurstSizeInherited { get; }
   }

   public enum UplinkLacpMode
   {
      Active,
      Passive,
      Unknown
   }

   public interface UplinkLacpPolicy : VDObjectCore
   {
      bool Enabled { get; }

      bool EnabledInherited { get; }

      UplinkLacpMode Mode { get; }

      bool ModeInherited { get; }
   }

   public interface BlockedPolicy : VDObjectCore
   {
      bool Blocked { get; }

      bool BlockedInherited { get; }
   }

   public interface VDSwitchPolicy : VDObjectCore
   {
      VDSwitch VDSwitch { get; }
   }

   public interface VDPortgroupPolicy : VDObjectCore
   {
      VDPortgroup VDPortgroup { get; }
   }

   public interface VDPortPolicy : VDObjectCore
   {
      VDPort VDPort { get; }
   }

   /// <summary>
   /// Overridable properties for port groups.
   /// </summary>
   public interface VDPortgroupOverridePolicy : VDPortgroupPolicy
   {
      /// <summary>
      /// Each flag covers one policy area: blocking, security, VLAN, traffic shaping or uplink
      /// teaming.
      /// </summary>
      bool BlockOverrideAllowed { get; }

      bool SecurityOverrideAllowed { get; }

      bool VlanOverrideAllowed { get; }

      bool TrafficShapingOverrideAllowed { get; }

      bool UplinkTeamingOverrideAllowed { get; }

      bool ResetPortConfigAtDisconnect { get; }
   }

}
