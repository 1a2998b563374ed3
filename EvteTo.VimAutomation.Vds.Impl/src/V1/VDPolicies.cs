/*
 * These classes wrap a server port setting of a distributed switch, port group or port, and expose
 * each policy in it as booleans, numbers, enums or string arrays. Every policy reads its part of
 * the shared Setting captured at construction. Where a sub-policy or value is missing, an empty
 * object stands in, so getters return false, zero, Unknown or an empty array and report inherited
 * as true. The base class takes its Uid and client lookups from the owner object. The teaming
 * policy also maps load-balancing names between wire form and enum names, and works out the unused
 * uplinks from the owning switch's uplink list.
 */
using System;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using SecurityPolicy = EvteTo.VimAutomation.Vds.Types.V1.Policy.SecurityPolicy;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.Vds.Impl.V1
{
   /// <summary>
   /// A policy of a switch, port group or port, read from the owner's port setting; the Set cmdlets find its
   /// connection through its owner's.
   /// </summary>
   public abstract class VDPolicyImpl : VDSwitchPolicy, VDPortgroupPolicy, VDPortPolicy, VDObjectCoreInterop
   {
      internal readonly VDObjectImplBase Owner;
      protected readonly Vim.EvteToDVSPortSetting Setting;

      protected VDPolicyImpl(VDObjectImplBase owner, Vim.DVPortSetting setting)
      {
         Owner = owner;
         // A setting that is not the extended subtype, or is null, is replaced by a new one that
         // copies only Blocked. Every other sub-policy then reads as null and falls back to its
         // defaults; for a null setting Blocked reads false with inherited true.
         Setting = setting as Vim.EvteToDVSPortSetting ?? new Vim.EvteToDVSPortSetting { Blocked = setting != null ? setting.Blocked : null };
      }

      /// <summary>
      /// Each of these three casts returns null unless the owner is that kind of object.
      /// </summary>
      public VDSwitch VDSwitch { get { return Owner as VDSwitch; } }

      public VDPortgroup VDPortgroup { get { return Owner as VDPortgroup; } }

      public VDPort VDPort { get { return Owner as VDPort; } }

      /// <summary>
      /// Appends a Policy RDN whose value is the runtime class name minus "Impl"; for example,
      /// SecurityPolicyImpl gives SecurityPolicy under the owner's Uid.
      /// </summary>
      public string Uid { get { return DistinguishedName.AppendRdn(Owner.Uid, "Policy", GetType().Name.Replace("Impl", string.Empty)); } }

      /// <summary>
      /// No conversion is done: the object is cast to T, so a T it does not implement throws an
      /// InvalidCastException.
      /// </summary>
      public T ConvertToVersion<T>() { return (T)(object)this; }

      public bool IsConvertableTo(Type toType) { return toType.IsInstanceOfType(this); }

      VDClient VDObjectCoreInterop.GetClient() { return ((VDObjectCoreInterop)Owner).GetClient(); }

      VIAutomation VIObjectCoreInterop.GetClient() { return ((VIObjectCoreInterop)Owner).GetClient(); }

      /// <summary>
      /// A null policy and a null Value both give false; only an explicit true gives true.
      /// </summary>
      protected static bool Value(Vim.BoolPolicy policy) { return policy != null && policy.Value == true; }

      /// <summary>
      /// A missing policy counts as inherited, which matches the defaults the getters fall back to.
      /// </summary>
      protected static bool Inherited(Vim.InheritablePolicy policy) { return policy == null || policy.Inherited; }
   }

   public class BlockedPolicyImpl : VDPolicyImpl, BlockedPolicy
   {
      public BlockedPolicyImpl(VDObjectImplBase owner, Vim.DVPortSetting setting) : base(owner, setting) { }
      public bool Blocked { get { return Value(Setting.Blocked); } }
      public bool BlockedInherited { get { return Inherited(Setting.Blocked); } }
   }

   public class SecurityPolicyImpl : VDPolicyImpl, SecurityPolicy
   {
      public SecurityPolicyImpl(VDObjectImplBase owner, Vim.DVPortSetting setting) : base(owner, setting) { }
      /// <summary>
      /// With no security policy, an empty one is used whose values are null, so all three flags
      /// read false and inherited.
      /// </summary>
      private Vim.DVSSecurityPolicy Policy { get { return Setting.SecurityPolicy ?? new Vim.DVSSecurityPolicy(); } }
      public bool AllowPromiscuous { get { return Value(Policy.AllowPromiscuous); } }
      public bool AllowPromiscuousInherited { get { return Inherited(Policy.AllowPromiscuous); } }
      public bool ForgedTransmits { get { return Value(Policy.ForgedTransmits); } }
      public bool ForgedTransmitsInherited { get { return Inherited(Policy.ForgedTransmits); } }
      public bool MacChanges { get { return Value(Policy.MacChanges); } }
      public bool MacChangesInherited { get { return Inherited(Policy.MacChanges); } }
   }

   public class TrafficShapingPolicyImpl : VDPolicyImpl, TrafficShapingPolicy
   {
      public TrafficShapingPolicyImpl(VDObjectImplBase owner, Vim.DVPortSetting setting, TrafficDirection direction) : base(owner, setting) { Direction = direction; }
      /// <summary>
      /// Direction, fixed at construction, chooses between the inbound and outbound shaping policy.
      /// </summary>
      private Vim.DVSTrafficShapingPolicy Policy { get { return (Direction == TrafficDirection.In ? Setting.InShapingPolicy : Setting.OutShapingPolicy) ?? new Vim.DVSTrafficShapingPolicy(); } }
      /// <summary>
      /// A missing policy or a null value yields 0, the same as an explicit 0; the matching
      /// Inherited getter is the only way to tell them apart.
      /// </summary>
      private static long Long(Vim.LongPolicy policy) { return policy != null && policy.Value.HasValue ? policy.Value.Value : 0; }
      public TrafficDirection Direction { get; private set; }
      public bool Enabled { get { return Value(Policy.Enabled); } }
      public bool EnabledInherited { get { return Inherited(Policy.Enabled); } }
      public long AverageBandwidth { get { return Long(Policy.AverageBandwidth); } }
      public bool AverageBandwidthInherited { get { return Inherited(Policy.AverageBandwidth); } }
      public long PeakBandwidth { get { return Long(Policy.PeakBandwidth); } }
      public bool PeakBandwidthInherited { get { return Inherited(Policy.PeakBandwidth); } }
      public long BurstSize { get { return Long(Policy.BurstSize); } }
      public bool BurstSizeInherited { get { return Inherited(Policy.BurstSize); } }
   }

   public class UplinkLacpPolicyImpl : VDPolicyImpl, UplinkLacpPolicy
   {
      public UplinkLacpPolicyImpl(VDObjectImplBase owner, Vim.DVPortSetting setting) : base(owner, setting) { }
      private Vim.EvteToUplinkLacpPolicy Policy { get { return Setting.LacpPolicy ?? new Vim.EvteToUplinkLacpPolicy(); } }
      public bool Enabled { get { return Value(Policy.Enable); } }
      public bool EnabledInherited { get { return Inherited(Policy.Enable); } }
      /// <summary>
      /// The wire mode string goes to ParseEnum with Unknown passed as the fallback; a null Mode
      /// passes null.
      /// </summary>
      public UplinkLacpMode Mode { get { return VDHelper.ParseEnum(Policy.Mode != null ? Policy.Mode.Value : null, UplinkLacpMode.Unknown); } }
      public bool ModeInherited { get { return Inherited(Policy.Mode); } }
   }

   public class UplinkTeamingPolicyImpl : VDPolicyImpl, UplinkTeamingPolicy
   {
      /// <summary>
      /// Each pair holds the wire name first and the enum name second. ToWire searches by the
      /// second, and LoadBalancingPolicy searches by the first.
      /// </summary>
      private static readonly string[][] LoadBalancingNames =
      {
         new[] { "loadbalance_ip", "LoadBalanceIP" }, new[] { "loadbalance_loadbased", "LoadBalanceLoadBased" },
         new[] { "loadbalance_srcmac", "LoadBalanceSrcMac" }, new[] { "loadbalance_srcid", "LoadBalanceSrcId" },
         new[] { "failover_explicit", "ExplicitFailover" }
      };

      public UplinkTeamingPolicyImpl(VDObjectImplBase owner, Vim.DVPortSetting setting) : base(owner, setting) { }

      internal static string ToWire(LoadBalancingPolicy policy)
      {
         // Matches on the enum's ToString, so LoadBalanceSrcMac gives "loadbalance_srcmac", while
         // a value with no pair, such as Unknown, gives null.
         var pair = LoadBalancingNames.FirstOrDefault(p => p[1] == policy.ToString());
         return pair != null ? pair[0] : null;
      }

      private Vim.EvteToUplinkPortTeamingPolicy Policy { get { return Setting.UplinkTeamingPolicy ?? new Vim.EvteToUplinkPortTeamingPolicy(); } }
      private Vim.EvteToUplinkPortOrderPolicy Order { get { return Policy.UplinkPortOrder ?? new Vim.EvteToUplinkPortOrderPolicy(); } }
      public bool NotifySwitches { get { return Value(Policy.NotifySwitches); } }
      public bool NotifySwitchesInherited { get { return Inherited(Policy.NotifySwitches); } }

      public LoadBalancingPolicy LoadBalancingPolicy
      {
         get
         {
            // A wire value of "loadbalance_ip" finds the pair whose enum name "LoadBalanceIP" is
            // then parsed. A null or unlisted wire value gives Unknown.
            var pair = LoadBalancingNames.FirstOrDefault(p => Policy.Policy != null && p[0] == Policy.Policy.Value);
            return pair != null ? VDHelper.ParseEnum(pair[1], LoadBalancingPolicy.Unknown) : LoadBalancingPolicy.Unknown;
         }
      }

      public bool LoadBalancingPolicyInherited { get { return Inherited(Policy.Policy); } }

      public NetworkFailoverDetectionPolicy FailoverDetectionPolicy
      {
         get
         {
            var criteria = Policy.FailureCriteria;
            // There are three cases: no criteria or no CheckBeacon gives Unknown, an explicit true
            // gives BeaconProbing, and anything else (false or a null value) gives LinkStatus.
            return criteria == null || criteria.CheckBeacon == null ? NetworkFailoverDetectionPolicy.Unknown
               : Value(criteria.CheckBeacon) ? NetworkFailoverDetectionPolicy.BeaconProbing : NetworkFailoverDetectionPolicy.LinkStatus;
         }
      }

      /// <summary>
      /// Missing failure criteria count as inherited, in line with FailoverDetectionPolicy
      /// returning Unknown for them.
      /// </summary>
      public bool FailoverDetectionPolicyInherited { get { return Policy.FailureCriteria == null || Inherited(Policy.FailureCriteria.CheckBeacon); } }
      public string[] ActiveUplinkPort { get { return Order.ActiveUplinkPort ?? new string[0]; } }
      public string[] StandbyUplinkPort { get { return Order.StandbyUplinkPort ?? new string[0]; } }
      public bool UplinkPortOrderInherited { get { return Inherited(Policy.UplinkPortOrder); } }

      /// <summary>
      /// Failback only mirrors EnableFailback, so both read the inverted rolling-order value.
      /// </summary>
      [Obsolete("Use EnableFailback instead")]
      public bool Failback { get { return EnableFailback; } }

      // The server's rollingOrder means "a restored uplink stays standby": true means failback is off.
      public bool EnableFailback { get { return !Value(Policy.RollingOrder); } }
      public bool FailbackInherited { get { return Inherited(Policy.RollingOrder); } }

      /// <summary>
      /// The uplinks of the switch that are neither active nor standby.
      /// </summary>
      public string[] UnusedUplinkPort
      {
         get
         {
            // The switch is the owner itself, else the port group's switch, else the port's
            // switch. Uplink names are read only when it is a VDSwitchImpl whose uplink policy is
            // a name array; otherwise the list is empty.
            var sw = (VDSwitch ?? (VDPortgroup != null ? VDPortgroup.VDSwitch : VDPort.Switch)) as VDSwitchImpl;
            var names = sw != null ? sw.View.Config.UplinkPortPolicy as Vim.DVSNameArrayUplinkPortPolicy : null;
            // With switch uplinks {U1, U2, U3}, active {U1} and standby {U2}, the result is {U3}.
            // The active and standby getters are re-read for each uplink name.
            return (names != null && names.UplinkPortName != null ? names.UplinkPortName : new string[0])
               .Where(u => !ActiveUplinkPort.Contains(u) && !StandbyUplinkPort.Contains(u)).ToArray();
         }
      }
   }

   public class PortgroupOverridePolicyImpl : VDPolicyImpl, VDPortgroupOverridePolicy
   {
      /// <summary>
      /// No port setting is passed, so the base builds a default Setting that this class never
      /// reads. All values come from the port group's configuration instead.
      /// </summary>
      public PortgroupOverridePolicyImpl(VDPortgroupImpl owner) : base(owner, null) { }
      private Vim.DVPortgroupPolicy Policy { get { return ((VDPortgroupImpl)Owner).View.Config.Policy ?? new Vim.DVPortgroupPolicy(); } }
      /// <summary>
      /// If the port group policy is not the extended type, a new extended object is used, so the
      /// security, VLAN and teaming flags read whatever a fresh object holds.
      /// </summary>
      private Vim.EvteToDVSPortgroupPolicy EvteToPolicy { get { return Policy as Vim.EvteToDVSPortgroupPolicy ?? new Vim.EvteToDVSPortgroupPolicy(); } }
      public bool BlockOverrideAllowed { get { return Policy.BlockOverrideAllowed; } }
      public bool SecurityOverrideAllowed { get { return EvteToPolicy.SecurityPolicyOverrideAllowed; } }
      public bool VlanOverrideAllowed { get { return EvteToPolicy.VlanOverrideAllowed; } }
      public bool TrafficShapingOverrideAllowed { get { return Policy.ShapingOverrideAllowed; } }
      public bool UplinkTeamingOverrideAllowed { get { return EvteToPolicy.UplinkTeamingOverrideAllowed; } }
      public bool ResetPortConfigAtDisconnect { get { return Policy.PortConfigResetAtDisconnect; } }
   }
}
