using System;
using System.Linq;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Util;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;
using EvteTo.VimAutomation.Types;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   /// <summary>
   /// Represents a nic-teaming policy.
   /// </summary>
   public class NicTeamingVirtualPortGroupPolicyImpl : VersionedObjectImpl, NicTeamingVirtualPortGroupPolicyInterop, EvteTo.VimAutomation.Types.VIObjectCore
   {
      private readonly String _virtualPortGroupId;
      private readonly String _virtualPortGroupUid;
      private readonly Boolean _isLoadBalancingInherited;
      private readonly Boolean _isNetworkFailoverDetectionInherited;
      private readonly Boolean _isNotifySwitchesInherited;
      private readonly Boolean _isFailbackInherited;
      private readonly Boolean _isFailoverOrderInherited;
      private readonly Boolean _isCheckBeaconInherited;
      private readonly LoadBalancingPolicy _loadBalancingPolicy;
      private readonly NetworkFailoverDetectionPolicy _networkFailoverDetectionPolicy;
      private readonly Boolean _notifySwitches;
      private readonly Boolean _failbackEnabled;
      private readonly String[] _activeNic;
      private readonly String[] _standbyNic;
      private readonly String[] _unusedNic;
      private readonly Boolean _checkBeacon;
      private readonly VIAutomation _client;
      private readonly String _vmHostId;
      private readonly String _vmHostUid;
      private VirtualPortGroup _virtualPortGroup;
      private readonly HostNicTeamingPolicy _extensionData;

      /// <summary>
      /// Creates new NicTeamingVirtualPortGroupPolicyImpl object.
      /// </summary>
      internal NicTeamingVirtualPortGroupPolicyImpl(
         VIAutomation client,
         VirtualPortGroup virtualPortGroup,
         String virtualPortGroupId,
         String virtualPortGroupUid,
         Boolean isLoadBalancingInherited,
         Boolean isNetworkFailoverDetectionInherited,
         Boolean isNotifySwitchesInherited,
         Boolean isFailbackInherited,
         Boolean isFailoverOrderInherited,
         Boolean isCheckBeaconInherited,
         LoadBalancingPolicy loadBalancingPolicy,
         NetworkFailoverDetectionPolicy networkFailoverDetectionPolicy,
         Boolean notifySwitches,
         Boolean failbackEnabled,
         String[] activeNic,
         String[] standbyNic,
         String[] unusedNic,
         Boolean checkBeacon,
         String vmHostId,
         HostNicTeamingPolicy extensionData)
      {
         // The port group is stored as given and is never looked up from the server, unlike the
         // switch of the virtual switch policy.
         _client = client;
         _virtualPortGroup = virtualPortGroup;
         _virtualPortGroupId = virtualPortGroupId;
         _virtualPortGroupUid = virtualPortGroupUid;
         _isLoadBalancingInherited = isLoadBalancingInherited;
         _isNetworkFailoverDetectionInherited = isNetworkFailoverDetectionInherited;
         _isNotifySwitchesInherited = isNotifySwitchesInherited;
         _isFailbackInherited = isFailbackInherited;
         _isFailoverOrderInherited = isFailoverOrderInherited;
         _isCheckBeaconInherited = isCheckBeaconInherited;
         _loadBalancingPolicy = loadBalancingPolicy;
         _networkFailoverDetectionPolicy = networkFailoverDetectionPolicy;
         _notifySwitches = notifySwitches;
         _failbackEnabled = failbackEnabled;
         _activeNic = activeNic;
         _standbyNic = standbyNic;
         _unusedNic = unusedNic;
         _checkBeacon = checkBeacon;
         _vmHostId = vmHostId;
         // The host uid is built from the connection id and the host id, so it is only valid for
         // the server this client is connected to.
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         _extensionData = extensionData;
      }

      /// <summary>
      /// Represents the identifier of the virtual port group to which this policy is applied.
      /// </summary>
      public string VirtualPortGroupId
      {
         get
         {
            return _virtualPortGroupId;
         }
      }

      /// <summary>
      /// Represents the virtual port group to which this policy is applied.
      /// </summary>
      public VirtualPortGroup VirtualPortGroup
      {
         get
         {
            return _virtualPortGroup;
         }
      }

      /// <summary>
      /// Represents the unique identifier of the virtual port group to which this policy is applied.
      /// </summary>
      public string VirtualPortGroupUid
      {
         get
         {
            return _virtualPortGroupUid;
         }
      }

      /// <summary>
      /// Represents whether the load balancing policy of the virtual port group is inherited from the parent virtual switch.
      /// </summary>
      public bool IsLoadBalancingInherited
      {
         get
         {
            return _isLoadBalancingInherited;
         }
      }

      /// <summary>
      /// Represents whether the failover detection policy of the virtual port group is inherited from the parent virtual switch.
      /// </summary>
      public bool IsNetworkFailoverDetectionInherited
      {
         get
         {
            return _isNetworkFailoverDetectionInherited;
         }
      }

      /// <summary>
      /// Represents whether the notify switches policy of the virtual port group is inherited from the parent virtual switch.
      /// </summary>
      public bool IsNotifySwitchesInherited
      {
         get
         {
            return _isNotifySwitchesInherited;
         }
      }

      /// <summary>
      /// Represents whether the failback policy of the virtual port group is inherited from the parent virtual switch.
      /// </summary>
      public bool IsFailbackInherited
      {
         get
         {
            return _isFailbackInherited;
         }
      }

      /// <summary>
      /// Represents whether the failover order policy of the virtual port group is inherited from the parent virtual switch.
      /// </summary>
      public bool IsFailoverOrderInherited
      {
         get
         {
            return _isFailoverOrderInherited;
         }
      }

      /// <summary>
      /// Represents whether the check beacon policy of the virtual port group is inherited from the parent virtual switch.
      /// </summary>
      public bool IsCheckBeaconInherited
      {
         get
         {
            return _isCheckBeaconInherited;
         }
      }

      /// <summary>
      /// Represents the load balancing policy of the virtual port group if it's not inherited from the parent virtual switch, or null otherwise.
      /// </summary>
      public LoadBalancingPolicy LoadBalancingPolicy
      {
         get
         {
            return _loadBalancingPolicy;
         }
      }

      /// <summary>
      /// Represents the network failover detection policy of the virtual port group if it's not inherited from the virtual switch, or null otherwise.
      /// </summary>
      public NetworkFailoverDetectionPolicy NetworkFailoverDetectionPolicy
      {
         get
         {
            return _networkFailoverDetectionPolicy;
         }
      }

      /// <summary>
      /// Represents whether notify switches policy of the virtual port group if it's not inherited from the virtual switch, or null otherwise.
      /// </summary>
      public bool NotifySwitches
      {
         get
         {
            return _notifySwitches;
         }
      }

      /// <summary>
      /// Represents whether failback policy of the virtual port group if it's not inherited from the virtual switch, or null otherwise.
      /// </summary>
      public bool FailbackEnabled
      {
         get
         {
            return _failbackEnabled;
         }
      }

      /// <summary>
      /// Represents the adapters of the virtual port group to be used when their traffic is not blocked, if they're not all inherited from the host, or null otherwise. 
      /// </summary>
      public string[] ActiveNic
      {
         get
         {
            return _activeNic;
         }
      }

      /// <summary>
      /// Represents the adapters of the virtual port group to be used when the primary network adapters are not an option, if they're not all inherited from the virtual switch, or null otherwise.
      /// </summary>
      public string[] StandbyNic
      {
         get
         {
            return _standbyNic;
         }
      }

      /// <summary>
      /// Represents the adapters of the virtual port group that cannot be used in case of failure, if they're not all inherited from the virtual switch, or null otherwise.
      /// </summary>
      public string[] UnusedNic
      {
         get
         {
            return _unusedNic;
         }
      }

      /// <summary>
      /// Represents whether the link state failover detection is enabled by the policy of the virtual port group if it's not inherited from the virtual switch, or null otherwise.
      /// </summary>
      public bool CheckBeacon
      {
         get
         {
            return _checkBeacon;
         }
      }

      #region VIObjectCoreInterop

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }
      #endregion

      #region VIObjectCore
      String EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get
         {
            // The uid is derived from the port group uid with an empty value for the last part.
            // Every policy of the same port group therefore gets the same uid, which is what ties
            // the policy to its port group.
            return DistinguishedName.AppendRdn(_virtualPortGroupUid, "NicTeamingVirtualPortGroupPolicy", "");
         }
      }
      #endregion

      #region VIObjectCore
      String EvteTo.VimAutomation.Types.VIObjectCore.Uid
      {
         get
         {
            // This delegates to the other explicit Uid implementation, so both interfaces always
            // return the same value.
            return ((EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore)this).Uid;
         }
      }
      #endregion

      /// <summary>
      /// Gets the ID of the VMHost that the virtual port group with which this policy is associated, belongs to.
      /// </summary>
      public string VmHostId
      {
         get { return _vmHostId; }
      }

      /// <summary>
      /// Gets the uid of the VMHost that the virtual port group with which this policy is associated, belongs to.
      /// </summary>
      internal string VmHostUid
      {
         get { return _vmHostUid; }
      }

      /// <summary>
      /// This holds the teaming policy object exactly as it was passed in. It is never refreshed
      /// after construction.
      /// </summary>
      public Object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Updates are never applied to this object, so locking and unlocking have nothing to do.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      /// <summary>
      /// Retrieves the string representation of this object.
      /// </summary>
      /// <returns>The string representation.</returns>
      public override string ToString()
      {
         // This formats the port group that was passed to the constructor. If that port group is
         // null, the text ends right after the colon.
         return String.Format("NicTeamingPolicy:{0}", VirtualPortGroup);
      }
   }

   /// <summary>
   /// Represents the implementation of a NIC teaming policy applied on a virtual switch.
   /// </summary>
   internal class NicTeamingVirtualSwitchPolicyImpl : VersionedObjectImpl, NicTeamingVirtualSwitchPolicyInterop, EvteTo.VimAutomation.Types.VIObjectCore
   {
      private readonly String _virtualSwitchId;
      private readonly String _virtualSwitchUId;
      private readonly Int32? _beaconInterval;
      private readonly LoadBalancingPolicy _loadBalacingPolicy;
      private readonly NetworkFailoverDetectionPolicy _networkFailoverDetectionPolicy;
      private readonly Boolean _notifySwitches;
      private readonly Boolean _failbackEnabled;
      private readonly String[] _activeNic;
      private readonly String[] _standbyNic;
      private readonly String[] _unusedNic;
      private readonly Boolean _checkBeacon;
      private readonly VIAutomation _client;
      private readonly String _vmHostId;
      private readonly String _uid;
      private VirtualSwitch _virtualSwitch;
      private Boolean _switchInitialized;
      private readonly HostNicTeamingPolicy _extensionData;

      /// <summary>
      /// Creates new NicTeamingVirtualSwitchPolicyImpl object.
      /// </summary>
      internal NicTeamingVirtualSwitchPolicyImpl(
         VIAutomation client,
         String virtualSwitchId,
         String virtualSwitchUid,
         Int32? beaconInterval,
         LoadBalancingPolicy loadBalacingPolicy,
         NetworkFailoverDetectionPolicy networkFailoverDetectionPolicy,
         Boolean notifySwitches,
         Boolean failbackEnabled,
         String[] activeNic,
         String[] standbyNic,
         String[] unusedNic,
         Boolean checkBeacon,
         String vmHostId,
         HostNicTeamingPolicy extensionData)
      {
         _virtualSwitchId = virtualSwitchId;
         _virtualSwitchUId = virtualSwitchUid;
         _client = client;
         _beaconInterval = beaconInterval;
         _loadBalacingPolicy = loadBalacingPolicy;
         _networkFailoverDetectionPolicy = networkFailoverDetectionPolicy;
         _notifySwitches = notifySwitches;
         _failbackEnabled = failbackEnabled;
         _activeNic = activeNic;
         _standbyNic = standbyNic;
         _unusedNic = unusedNic;
         _checkBeacon = checkBeacon;
         _vmHostId = vmHostId;
         // The uid is computed once here from the switch uid. Both Uid implementations return this
         // same value.
         _uid = DistinguishedName.AppendRdn(virtualSwitchUid, "NicTeamingVirtualSwitchPolicy", "");
         _extensionData = extensionData;
      }

      /// <summary>
      /// Represents the identifier of the virtual switch to which this policy is applied.
      /// </summary>
      public string VirtualSwitchId
      {
         get
         {
            return _virtualSwitchId;
         }
      }

      /// <summary>
      /// Represents the virtual switch to which this policy is applied.
      /// </summary>
      public VirtualSwitch VirtualSwitch
      {
         get
         {
            // This condition stays true when a lookup found nothing. InitializeVirtualSwitch is
            // still called each time, but after the first attempt it returns at once because
            // _switchInitialized is set.
            if (_virtualSwitch == null)
            {
               // Initializing the virtual switch lazily, because it's not always used and there
               // might not be connection to the server yet during the initialization of the policy.
               InitializeVirtualSwitch();
            }
            return _virtualSwitch;
         }
      }

      private void InitializeVirtualSwitch()
      {
         // The lookup runs at most once per object. A failed or empty result is not retried, and
         // later reads return null.
         if (!_switchInitialized)
         {
            try
            {
               // This looks up the host by id. Unless exactly one host comes back, the switch
               // lookup is skipped and the switch stays null.
               var hosts = _client.InventoryService.GetVMHost(new string[] { _vmHostId }, null, null, true, null, null, null, null, null);
               if (hosts.Count == 1)
               {
                  // The switch is searched by uid and limited to the host found above. If several
                  // switches match, the first one is used.
                  var switches = _client.VirtualNetworkService.GetVirtualSwitch(null, new string[] { _virtualSwitchUId }, CommonUtil.CreateSingleElementList<VIObjectInterop>(hosts[0]), true, false).ToArray();
                  if (switches.Length > 0)
                  {
                     _virtualSwitch = (VirtualSwitchInterop)switches[0];
                  }
               }
            }
            catch
            {
               // We don't want the property to throw exceptions. 
               // If connection is not available, null is returned.
            }
            finally
            {
               // This is set in finally, so an exception or an empty result also marks the lookup
               // as done.
               _switchInitialized = true;
            }
         }
      }

      /// <summary>
      /// Represents the beacon probing interval, in seconds, of the virtual switch.
      /// </summary>
      public Int32? BeaconInterval
      {
         // This is nullable because the interval is not always supplied. Null means no interval is
         // known.
         get
         {
            return _beaconInterval;
         }
      }

      /// <summary>
      /// Represents the load balancing policy type of the virtual switch.
      /// </summary>
      public LoadBalancingPolicy LoadBalancingPolicy
      {
         get
         {
            return _loadBalacingPolicy;
         }
      }

      /// <summary>
      /// Represents the network failover detection policy of the virtual switch.
      /// </summary>
      public NetworkFailoverDetectionPolicy NetworkFailoverDetectionPolicy
      {
         get
         {
            return _networkFailoverDetectionPolicy;
         }
      }

      /// <summary>
      /// Represents whether notify switches policy is enabled for the virtual switch.
      /// </summary>
      public Boolean NotifySwitches
      {
         get
         {
            return _notifySwitches;
         }
      }

      /// <summary>
      /// Represents whether failback policy is enabled for the virtual switch.
      /// </summary>
      public Boolean FailbackEnabled
      {
         get
         {
            return _failbackEnabled;
         }
      }

      /// <summary>
      /// Represents the adapters of the virtual switch to be used when their traffic is not blocked. 
      /// </summary>
      public string[] ActiveNic
      {
         get
         {
            return _activeNic;
         }
      }

      /// <summary>
      /// Represents the adapters of the virtual switch to be used when the primary network adapters are not an option.
      /// </summary>
      public string[] StandbyNic
      {
         get
         {
            return _standbyNic;
         }
      }

      /// <summary>
      /// Represents the adapters of the virtual switch that cannot be used in case of failure.
      /// </summary>
      public string[] UnusedNic
      {
         get
         {
            return _unusedNic;
         }
      }

      /// <summary>
      /// Represents whether the link state failover detection is enabled for the virtual switch.
      /// </summary>
      public Boolean CheckBeacon
      {
         get
         {
            return _checkBeacon;
         }
      }

      #region VIObjectCoreInterop
      String EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get
         {
            return _uid;
         }
      }
      #endregion

      #region VIObjectCore
      String EvteTo.VimAutomation.Types.VIObjectCore.Uid
      {
         get
         {
            return _uid;
         }
      }
      #endregion

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      /// <summary>
      /// Gets the ID of the VMHost that the virtual switch with which this policy is associated, belongs to.
      /// </summary>
      public string VmHostId
      {
         get { return _vmHostId; }
      }

      public Object ExtensionData
      {
         get { return _extensionData; }
      }

      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      /// <summary>
      /// Retrieves the string representation of this object.
      /// </summary>
      /// <returns>The string representation.</returns>
      public override string ToString()
      {
         // Reading the VirtualSwitch property here can trigger the server lookup. If the lookup
         // fails, the text ends right after the colon.
         return String.Format("NicTeamingPolicy:{0}", VirtualSwitch);
      }
   }
}
