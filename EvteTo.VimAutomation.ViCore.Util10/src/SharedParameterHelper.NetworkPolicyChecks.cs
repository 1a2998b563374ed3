using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   public static partial class SharedParameterHelper
   {
      /// <summary>
      /// NIC teaming of a virtual switch: a beacon interval is positive and goes only with beacon
      /// probing; a NIC takes one role (active, standby or unused).
      /// </summary>
      public static void ValidateSetSwitchNicTeamingPolicy(LoadBalancingPolicy? loadBalancingPolicy,
         NetworkFailoverDetectionPolicy? networkFailoverDetectionPolicy, int? beaconInterval, bool? notifySwitches, bool? failbackEnabled,
         PhysicalNic[] nicToMakeActive, PhysicalNic[] nicToMakeStandby, PhysicalNic[] nicToMakeUnused)
      {
         if (beaconInterval.HasValue)
         {
            if (beaconInterval.Value < 1)
               throw PolicyConflict("BeaconInterval", "BeaconInterval must be a positive number of seconds.");
            if (networkFailoverDetectionPolicy == NetworkFailoverDetectionPolicy.LinkStatus)
               throw PolicyConflict("BeaconInterval", "BeaconInterval applies only when NetworkFailoverDetectionPolicy is BeaconProbing.");
         }
         ValidateNicRoles(nicToMakeActive, nicToMakeStandby, nicToMakeUnused);
      }

      /// <summary>
      /// NIC teaming of a port group: as for a switch, and a setting is either inherited from the
      /// switch or given, not both.
      /// </summary>
      public static void ValidateSetPortGroupNicTeamingPolicy(LoadBalancingPolicy? loadBalancingPolicy,
         NetworkFailoverDetectionPolicy? networkFailoverDetectionPolicy, bool? notifySwitches, bool? failbackEnabled,
         PhysicalNic[] nicToMakeActive, PhysicalNic[] nicToMakeStandby, PhysicalNic[] nicToMakeUnused, bool? inheritFailback,
         bool? inheritFailoverOrder, bool? inheritLoadBalancingPolicy, bool? inheritNetworkFailoverDetectionPolicy, bool? inheritNotifySwitches)
      {
         AssertNotInheritedAndGiven(inheritLoadBalancingPolicy, loadBalancingPolicy.HasValue, "LoadBalancingPolicy");
         AssertNotInheritedAndGiven(inheritNetworkFailoverDetectionPolicy, networkFailoverDetectionPolicy.HasValue, "NetworkFailoverDetectionPolicy");
         AssertNotInheritedAndGiven(inheritNotifySwitches, notifySwitches.HasValue, "NotifySwitches");
         AssertNotInheritedAndGiven(inheritFailback, failbackEnabled.HasValue, "FailbackEnabled");
         AssertNotInheritedAndGiven(inheritFailoverOrder,
            nicToMakeActive != null || nicToMakeStandby != null || nicToMakeUnused != null, "FailoverOrder");
         ValidateNicRoles(nicToMakeActive, nicToMakeStandby, nicToMakeUnused);
      }

      /// <summary>
      /// Security policy of a virtual switch: each setting stands on its own, so no combination
      /// is rejected.
      /// </summary>
      public static void ValidateSetSwitchSecurityPolicy(bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges)
      {
      }

      /// <summary>
      /// Security policy of a port group: a setting is either inherited from the switch or given,
      /// not both.
      /// </summary>
      public static void ValidateSetPortGroupSecurityPolicy(bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges,
         bool? allowPromiscuousInherited, bool? forgedTransmitsInherited, bool? macChangesInherited)
      {
         ValidateSetSwitchSecurityPolicy(allowPromiscuous, forgedTransmits, macChanges);
         AssertNotInheritedAndGiven(allowPromiscuousInherited, allowPromiscuous.HasValue, "AllowPromiscuous");
         AssertNotInheritedAndGiven(forgedTransmitsInherited, forgedTransmits.HasValue, "ForgedTransmits");
         AssertNotInheritedAndGiven(macChangesInherited, macChanges.HasValue, "MacChanges");
      }

      private static void AssertNotInheritedAndGiven(bool? inherited, bool given, string parameterName)
      {
         if (inherited == true && given)
            throw PolicyConflict(parameterName, String.Format(
               "{0} cannot be set when it is inherited (the matching Inherit parameter is $true).", parameterName));
      }

      private static void ValidateNicRoles(PhysicalNic[] active, PhysicalNic[] standby, PhysicalNic[] unused)
      {
         var seen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         foreach (var role in new[] { Tuple.Create("MakeNicActive", active), Tuple.Create("MakeNicStandby", standby), Tuple.Create("MakeNicUnused", unused) })
         {
            if (role.Item2 == null)
               continue;
            foreach (var nic in role.Item2.Where(n => n != null))
            {
               // A NIC given by name is still its name here (a string wrapper, whose members throw):
               // the NICs of one host are told apart by their device names.
               var key = nic is EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper wrapper ? wrapper.String : nic.DeviceName;
               string other;
               if (key != null && seen.TryGetValue(key, out other) && other != role.Item1)
                  throw PolicyConflict(role.Item1, String.Format("The physical NIC '{0}' is given to both {1} and {2}.", key, other, role.Item1));
               if (key != null)
                  seen[key] = role.Item1;
            }
         }
      }

      private static InvalidArgument PolicyConflict(string parameterName, string message)
      {
         return new InvalidArgument("ViCore_SharedParameterHelper_InvalidPolicySettings", ErrorCategory.InvalidArgument, message,
            VimExceptionSeverity.Error, parameterName, null, null, null, null, null, parameterName);
      }
   }
}
