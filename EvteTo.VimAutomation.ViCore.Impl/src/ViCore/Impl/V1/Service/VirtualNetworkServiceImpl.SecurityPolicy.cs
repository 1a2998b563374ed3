namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   #region Using

   using System;
   using System.Collections.Generic;

   using Types.V1.ErrorHandling;
   using Types.V1.Host.Networking;

   using Interop.V1.Host.Networking;
   using Interop.V1.Host.Networking.Nic;

   using Impl.V1.Host.Networking;

   using ErrorHandling = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

   #endregion

   public partial class VirtualNetworkServiceImpl : Interop.V1.Service.VirtualNetworkService
   {

      #region Methods


      /// <summary>
      /// Sets the security policies in the specified virtual switches networking policy.
      /// </summary>
      /// <param name="policy">The security policy that will be changed.</param>
      /// <param name="allowPromiscuous">If true - the virtual switch ports would receive all packets 
      /// even they are not meant for them (sniffing mode). 
      /// If false - overrides any virtual network portgroup specific policy and forces the portgroup  
      /// switches points to receive only the packets meant for them.</param>
      /// <param name="forgedTransmits">If true - causes the virtual switch ports would not 
      /// check the source address of delivered frames.</param>
      /// <param name="macChanges">If true – causes the virtual switch ports would not check 
      /// the current effective address of delivered frames.</param>
      /// <returns>The security policy.</returns>
      public VirtualSwitchSecurityPolicyInterop SetVirtualSwitchSecurityPolicy(VirtualSwitchSecurityPolicyInterop policy,
            bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges)
      {
         // This check sits outside the try block, so a null policy surfaces as a plain
         // ArgumentNullException instead of going through the server error conversion below.
         if (policy == null)
         {
            throw new ArgumentNullException("policy");
         }

         try
         {
            // The switch is fetched again from the host so that the spec edited below is the
            // host's current one, not the possibly stale data carried by the policy object.
            VirtualSwitchInterop virtualswitch = GetVirtualSwitch(GetNetworkSystemRefByHostId(policy.VirtualSwitch.VMHost.Id), policy.VirtualSwitch.Name);

            // Only the three security flags are touched. Every other setting in the fetched spec
            // is sent back as it was, so the update does not reset unrelated switch settings.
            EvteTo.Vim.HostVirtualSwitchSpec spec = UpdateSwitchSecuritySpec(((EvteTo.Vim.HostVirtualSwitch)virtualswitch.ExtensionData).Spec, allowPromiscuous, forgedTransmits, macChanges);

            // The update goes to the network system of the host that owns the switch, looked up by
            // the switch's VMHostId.
            new EvteTo.Vim.HostNetworkSystem(this._client.ConnectivityService.ViNetClient, this.GetNetworkSystemRefByHostId(virtualswitch.VMHostId)).UpdateVirtualSwitch(virtualswitch.Name, spec);

            // The policy is read back after the update, so the caller sees what the host actually
            // applied.
            return this.GetSecurityPolicy(virtualswitch);
         }
         catch (Exception ex)
         {
            // Any failure from the lookup, the spec edit or the server call is rethrown as a
            // converted client error under this switch-specific message key.
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_SetSecurityPolicySwitch_Error", ErrorHandling.VimException.ErrorCategory.Unknown, ex);
         }
      }

      /// <summary>
      /// Sets the security policies in the specified virtual switch portgroup networking policy.
      /// </summary>
      /// <param name="policy">The security policy that will be changed.</param>
      /// <param name="allowPromiscuous">If true - the virtual switch ports would receive all packets 
      /// even they are not meant for them (sniffing mode). 
      /// If false - overrides any virtual switch specific policy and forces the portgroup points 
      /// to receive only the packets meant for them.</param>
      /// <param name="forgedTransmits">If true - causes the virtual switch port members of 
      /// the portgroup to not compare the source address of their frames with their MAC address.</param>
      /// <param name="macChanges">If true – causes the virtual switch port members of the portgroup 
      /// allow their effective MAC addresses to differ from the configured ones.</param>
      /// <param name="allowPromiscuousInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <param name="forgedTransmitsInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <param name="macChangesInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <returns>The security policy.</returns>
      public VirtualPortGroupSecurityPolicyInterop SetVirtualPortgroupSecurityPolicy(VirtualPortGroupSecurityPolicyInterop policy,
            bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges, bool? allowPromiscuousInherited, bool? forgedTransmitsInherited, bool? macChangesInherited)
      {
         if (policy == null)
         {
            throw new ArgumentNullException("policy");
         }

         try
         {
            // The port group is fetched again by Uid so the spec and ComputedPolicy reflect the
            // host's current state.
            VirtualPortGroupInterop pg = GetVirtualPortGroup(policy.VirtualPortGroup.Uid);

            // ComputedPolicy is passed along so a setting that stops inheriting can take the
            // effective value the port group already had.
            EvteTo.Vim.HostPortGroupSpec spec = UpdatePortgroupSecuritySpec(((EvteTo.Vim.HostPortGroup)pg.ExtensionData).Spec,
                  ((EvteTo.Vim.HostPortGroup)pg.ExtensionData).ComputedPolicy, allowPromiscuous,
                  forgedTransmits, macChanges, allowPromiscuousInherited, forgedTransmitsInherited, macChangesInherited);
            // The port group itself has no host id. The host is reached through its parent virtual
            // switch.
            new EvteTo.Vim.HostNetworkSystem(_client.ConnectivityService.ViNetClient,
                  GetNetworkSystemRefByHostId(((VirtualSwitchInterop)pg.VirtualSwitch).VMHostId)).UpdatePortGroup(pg.Name, spec);

            return GetSecurityPolicy(pg);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_SetSecurityPolicyPortgroup_Error", ErrorHandling.VimException.ErrorCategory.Unknown, ex);
         }
      }

      /// <summary>
      /// Updates the host virtual switch spec with the security policies
      /// </summary>
      /// <param name="spec">The vswitch spec to update</param>
      /// <param name="allowPromiscuous">Allow promiscuous, null if it should not be changed</param>
      /// <param name="forgedTransmits">Forged transmits, null if it should not be changed</param>
      /// <param name="macChanges">MacChanges, null if it should not be changed</param>
      /// <returns>The specs.</returns>
      private EvteTo.Vim.HostVirtualSwitchSpec UpdateSwitchSecuritySpec(EvteTo.Vim.HostVirtualSwitchSpec spec, bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges)
      {
         // A null argument means "leave as is". Only flags the caller supplies are written into
         // the spec.
         if (allowPromiscuous != null)
         {
            spec.Policy.Security.AllowPromiscuous = allowPromiscuous;
         }
         if (forgedTransmits != null)
         {
            spec.Policy.Security.ForgedTransmits = forgedTransmits;
         }
         if (macChanges != null)
         {
            spec.Policy.Security.MacChanges = macChanges;
         }

         return spec;
      }

      /// <summary>
      /// Updates host portgroup spec with the security policies
      /// </summary>
      /// <param name="spec">The portgroup spec to update</param>
      /// <param name="computedPolicy">The policy to use for this portgroup</param>
      /// <param name="allowPromiscuous">Allow promiscuous, null if it should not be changed</param>
      /// <param name="forgedTransmits">Forged transmits, null if it should not be changed</param>
      /// <param name="macChanges">MacChanges, null if it should not be changed</param>
      /// <param name="allowPromiscuousInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <param name="forgedTransmitsInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <param name="macChangesInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <returns>The specs.</returns>
      private EvteTo.Vim.HostPortGroupSpec UpdatePortgroupSecuritySpec(EvteTo.Vim.HostPortGroupSpec spec,
         EvteTo.Vim.HostNetworkPolicy computedPolicy, bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges,
         bool? allowPromiscuousInherited, bool? forgedTransmitsInherited, bool? macChangesInherited)
      {
         // Missing spec, policy or security objects are created in turn, so the assignments below
         // never dereference null.
         if (spec == null)
         {
            spec = new EvteTo.Vim.HostPortGroupSpec();
         }

         if (spec.Policy == null)
         {
            spec.Policy = new EvteTo.Vim.HostNetworkPolicy();
         }

         if (spec.Policy.Security == null)
         {
            spec.Policy.Security = new EvteTo.Vim.HostNetworkSecurityPolicy();
         }

         // An explicit value wins over the inheritance flag. The inheritance flag is only
         // consulted when no explicit value is given.
         if (allowPromiscuous != null)
         {
            spec.Policy.Security.AllowPromiscuous = allowPromiscuous;
         }
         else
         {
            if (allowPromiscuousInherited != null)
            {
               // True clears the port group's own value to null, so the host falls back to the
               // switch setting. False pins the current effective value from ComputedPolicy as the
               // port group's own. For example, if the switch allows promiscuous mode and false is
               // passed, the port group keeps true as an explicit override.
               spec.Policy.Security.AllowPromiscuous = allowPromiscuousInherited.Value ? null : computedPolicy.Security.AllowPromiscuous;
            }
         }

         if (forgedTransmits != null)
         {
            spec.Policy.Security.ForgedTransmits = forgedTransmits;
         }
         else
         {
            if (forgedTransmitsInherited != null)
            {
               spec.Policy.Security.ForgedTransmits = forgedTransmitsInherited.Value ? null : computedPolicy.Security.ForgedTransmits;
            }
         }

         if (macChanges != null)
         {
            spec.Policy.Security.MacChanges = macChanges;
         }
         else
         {
            if (macChangesInherited != null)
            {
               spec.Policy.Security.MacChanges = macChangesInherited.Value ? null : computedPolicy.Security.MacChanges;
            }
         }
         return spec;
      }

      /// <summary>
      /// Port group variant of the teaming update. Each setting follows the same rule as the
      /// security flags: an explicit value wins, otherwise the inherit flag either clears the value
      /// to null or copies the effective one from computedPolicy, and with neither given the
      /// setting is left unchanged.
      /// </summary>
      private static void ApplyNewSettings(EvteTo.Vim.HostPortGroupSpec spec, EvteTo.Vim.HostNetworkPolicy computedPolicy,
         LoadBalancingPolicy? balancingPolicy, NetworkFailoverDetectionPolicy? failoverDetectionPolicy,
         bool? notifySwitches, bool? failbackEnabled, IList<PhysicalNicInterop> makeNicActive,
         IList<PhysicalNicInterop> makeNicStandby, IList<PhysicalNicInterop> makeNicUnused,
         bool? inheritFailback, bool? inheritOrder, bool? inheritBalancingPolicy, bool? inheritFailoverDetectionPolicy, bool? inheritNotifySwitches)
      {
         // A spec without teaming settings gets an empty policy, so the field assignments below
         // have an object to write to.
         if (spec.Policy.NicTeaming == null)
         {
            spec.Policy.NicTeaming = new EvteTo.Vim.HostNicTeamingPolicy();
         }

         // The enum is mapped to the host's teaming policy strings. A value outside the four known
         // members is rejected rather than sent to the host.
         if (balancingPolicy != null)
         {
            switch (balancingPolicy)
            {
               case LoadBalancingPolicy.LoadBalanceIP:
                  spec.Policy.NicTeaming.Policy = "loadbalance_ip";
                  break;
               case LoadBalancingPolicy.LoadBalanceSrcMac:
                  spec.Policy.NicTeaming.Policy = "loadbalance_srcmac";
                  break;
               case LoadBalancingPolicy.LoadBalanceSrcId:
                  spec.Policy.NicTeaming.Policy = "loadbalance_srcid";
                  break;
               case LoadBalancingPolicy.ExplicitFailover:
                  spec.Policy.NicTeaming.Policy = "failover_explicit";
                  break;
               default:
                  throw new ArgumentException("Unknown LoadBalancingPolicy: " + balancingPolicy);
            }
         }
         else
         {
            if (inheritBalancingPolicy != null)
            {
               spec.Policy.NicTeaming.Policy = inheritBalancingPolicy.Value ? null : computedPolicy.NicTeaming.Policy;
            }
         }

         if (failoverDetectionPolicy != null)
         {
            // FailureCriteria may be absent on a port group that inherits it, so it is created
            // before CheckBeacon is set.
            if (spec.Policy.NicTeaming.FailureCriteria == null)
            {
               spec.Policy.NicTeaming.FailureCriteria = new EvteTo.Vim.HostNicFailureCriteria();
            }
            // Beacon checking is on only for BeaconProbing. Every other detection policy turns it
            // off.
            spec.Policy.NicTeaming.FailureCriteria.CheckBeacon = failoverDetectionPolicy.Value == NetworkFailoverDetectionPolicy.BeaconProbing;
         }
         else
         {
            if (inheritFailoverDetectionPolicy != null)
            {
               // Inheriting clears the whole failure criteria object, not just CheckBeacon.
               spec.Policy.NicTeaming.FailureCriteria = inheritFailoverDetectionPolicy.Value ? null : computedPolicy.NicTeaming.FailureCriteria;
            }
         }

         if (notifySwitches != null)
         {
            spec.Policy.NicTeaming.NotifySwitches = notifySwitches.Value;
         }
         else
         {
            if (inheritNotifySwitches != null)
            {
               spec.Policy.NicTeaming.NotifySwitches = inheritNotifySwitches.Value ? null : computedPolicy.NicTeaming.NotifySwitches;
            }
         }

         if (failbackEnabled != null)
         {
            // The host stores the inverse of failback. RollingOrder true means failback is off, so
            // failbackEnabled true writes false.
            spec.Policy.NicTeaming.RollingOrder = !failbackEnabled.Value;
         }
         else
         {
            if (inheritFailback != null)
            {
               spec.Policy.NicTeaming.RollingOrder = inheritFailback.Value ? null : computedPolicy.NicTeaming.RollingOrder;
            }
         }

         // The inherit flag for NIC order overrides the active, standby and unused lists. When it
         // is given, those lists are ignored entirely.
         if (inheritOrder != null)
         {
            spec.Policy.NicTeaming.NicOrder = inheritOrder.Value ? null : computedPolicy.NicTeaming.NicOrder;
         }
         else
         {
            // The NIC order is rebuilt only when at least one list is supplied. Otherwise the
            // existing order stays untouched.
            if (makeNicActive != null || makeNicStandby != null || makeNicUnused != null)
            {
               if (spec.Policy.NicTeaming.NicOrder == null)
               {
                  spec.Policy.NicTeaming.NicOrder = new EvteTo.Vim.HostNicOrderPolicy();
               }
               //active nics
               Dictionary<string, bool> active = new Dictionary<string, bool>();
               if (makeNicActive != null)
               {
                  foreach (PhysicalNicInterop pnic in makeNicActive)
                  {
                     if (!active.ContainsKey(pnic.DeviceName))
                     {
                        active.Add(pnic.DeviceName, true);
                     }
                  }
               }

               if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.ActiveNic != null)
               {
                  foreach (string name in spec.Policy.NicTeaming.NicOrder.ActiveNic)
                  {
                     if (!active.ContainsKey(name))
                     {
                        active.Add(name, true);
                     }
                  }
               }

               // Any NIC that is named as standby or unused is taken out of the active set. For
               // example, if active is vmnic0 and vmnic1 and vmnic1 is made standby, the result is
               // vmnic0 alone.
               if (makeNicStandby != null)
               {
                  foreach (PhysicalNicInterop pnic in makeNicStandby)
                  {
                     if (active.ContainsKey(pnic.DeviceName))
                     {
                        active.Remove(pnic.DeviceName);
                     }
                  }
               }

               if (makeNicUnused != null)
               {
                  foreach (PhysicalNicInterop pnic in makeNicUnused)
                  {
                     if (active.ContainsKey(pnic.DeviceName))
                     {
                        active.Remove(pnic.DeviceName);
                     }
                  }
               }
               // An empty set is stored as null rather than as an empty array.
               spec.Policy.NicTeaming.NicOrder.ActiveNic = active.Keys.Count > 0 ? new List<string>(active.Keys).ToArray() : null;

               //standby nics
               Dictionary<string, bool> standby = new Dictionary<string, bool>();
               if (makeNicStandby != null)
               {
                  foreach (PhysicalNicInterop pnic in makeNicStandby)
                  {
                     if (!standby.ContainsKey(pnic.DeviceName))
                     {
                        standby.Add(pnic.DeviceName, true);
                     }
                  }
               }

               if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.StandbyNic != null)
               {
                  foreach (string name in spec.Policy.NicTeaming.NicOrder.StandbyNic)
                  {
                     if (!standby.ContainsKey(name))
                     {
                        standby.Add(name, true);
                     }
                  }
               }

               if (makeNicActive != null)
               {
                  foreach (PhysicalNicInterop pnic in makeNicActive)
                  {
                     if (standby.ContainsKey(pnic.DeviceName))
                     {
                        standby.Remove(pnic.DeviceName);
                     }
                  }
               }

               if (makeNicUnused != null)
               {
                  foreach (PhysicalNicInterop pnic in makeNicUnused)
                  {
                     if (standby.ContainsKey(pnic.DeviceName))
                     {
                        standby.Remove(pnic.DeviceName);
                     }
                  }
               }
               // NICs in neither list are the unused ones. Marking a NIC unused simply means
               // removing it from both lists.
               spec.Policy.NicTeaming.NicOrder.StandbyNic = standby.Keys.Count > 0 ? new List<string>(standby.Keys).ToArray() : null;
            }
         }
      }

      /// <summary>
      /// Updates host virtual switch spec with the new network teaming settings
      /// </summary>
      /// <param name="spec">The virtual switch to update</param>
      /// <param name="bridgeNicList">The list of bridged NICs</param>
      /// <param name="balancingPolicy">The load balancing policy</param>
      /// <param name="failoverDetectionPolicy">The failover detection policy</param>
      /// <param name="beaconInterval">Beacon interval</param>
      /// <param name="notifySwitches">Notify the switches</param>
      /// <param name="failbackEnabled">Auto detect failback</param>
      /// <param name="makeNicActive">A collection of physical NICs to set to active</param>
      /// <param name="makeNicStandby">A collection of physical NICs to set to standby</param>
      /// <param name="makeNicUnused">A collection of physical NICs to mark as ignored by the teaming alg.</param>
      private static void ApplyNewSettings(EvteTo.Vim.HostVirtualSwitchSpec spec, string[] bridgeNicList,
         LoadBalancingPolicy? balancingPolicy, NetworkFailoverDetectionPolicy? failoverDetectionPolicy,
         int? beaconInterval, bool? notifySwitches, bool? failbackEnabled, IList<PhysicalNicInterop> makeNicActive,
         IList<PhysicalNicInterop> makeNicStandby, IList<PhysicalNicInterop> makeNicUnused)
      {

         // The bridge is replaced only when a beacon interval is given. The new bond bridge
         // carries the interval together with the supplied NIC list and takes the place of any
         // previous bridge.
         if (beaconInterval != null)
         {
            EvteTo.Vim.HostVirtualSwitchBondBridge bridge = new EvteTo.Vim.HostVirtualSwitchBondBridge();
            bridge.Beacon = new EvteTo.Vim.HostVirtualSwitchBeaconConfig();
            bridge.Beacon.Interval = beaconInterval.Value;
            bridge.NicDevice = bridgeNicList;
            spec.Bridge = bridge;
         }

         // This uses the same mapping of load balancing policies to host policy strings as the
         // port group variant.
         if (balancingPolicy != null)
         {
            switch (balancingPolicy)
            {
               case LoadBalancingPolicy.LoadBalanceIP:
                  spec.Policy.NicTeaming.Policy = "loadbalance_ip";
                  break;
               case LoadBalancingPolicy.LoadBalanceSrcMac:
                  spec.Policy.NicTeaming.Policy = "loadbalance_srcmac";
                  break;
               case LoadBalancingPolicy.LoadBalanceSrcId:
                  spec.Policy.NicTeaming.Policy = "loadbalance_srcid";
                  break;
               case LoadBalancingPolicy.ExplicitFailover:
                  spec.Policy.NicTeaming.Policy = "failover_explicit";
                  break;
               default:
                  throw new ArgumentException("Unknown LoadBalancingPolicy: " + balancingPolicy);
            }
         }

         // The switch variant has no inherit flags. A null argument always leaves the existing
         // setting unchanged.
         if (failoverDetectionPolicy != null)
         {
            spec.Policy.NicTeaming.FailureCriteria.CheckBeacon = failoverDetectionPolicy.Value == NetworkFailoverDetectionPolicy.BeaconProbing;
         }

         if (notifySwitches != null)
         {
            spec.Policy.NicTeaming.NotifySwitches = notifySwitches.Value;
         }

         if (failbackEnabled != null)
         {
            // Failback is stored inverted, as RollingOrder. For example, failbackEnabled false
            // writes RollingOrder true.
            spec.Policy.NicTeaming.RollingOrder = !failbackEnabled.Value;
         }

         //active nics
         Dictionary<string, bool> active = new Dictionary<string, bool>();
         if (makeNicActive != null)
         {
            foreach (PhysicalNicInterop pnic in makeNicActive)
            {
               if (!active.ContainsKey(pnic.DeviceName))
               {
                  active.Add(pnic.DeviceName, true);
               }
            }
         }

         if (spec.Policy.NicTeaming.NicOrder.ActiveNic != null)
         {
            foreach (string name in spec.Policy.NicTeaming.NicOrder.ActiveNic)
            {
               if (!active.ContainsKey(name))
               {
                  active.Add(name, true);
               }
            }
         }

         if (makeNicStandby != null)
         {
            foreach (PhysicalNicInterop pnic in makeNicStandby)
            {
               if (active.ContainsKey(pnic.DeviceName))
               {
                  active.Remove(pnic.DeviceName);
               }
            }
         }

         if (makeNicUnused != null)
         {
            foreach (PhysicalNicInterop pnic in makeNicUnused)
            {
               if (active.ContainsKey(pnic.DeviceName))
               {
                  active.Remove(pnic.DeviceName);
               }
            }
         }
         spec.Policy.NicTeaming.NicOrder.ActiveNic = active.Keys.Count > 0 ? new List<string>(active.Keys).ToArray() : null;

         //standby nics
         Dictionary<string, bool> standby = new Dictionary<string, bool>();
         if (makeNicStandby != null)
         {
            foreach (PhysicalNicInterop pnic in makeNicStandby)
            {
               if (!standby.ContainsKey(pnic.DeviceName))
               {
                  standby.Add(pnic.DeviceName, true);
               }
            }
         }

         if (spec.Policy.NicTeaming.NicOrder.StandbyNic != null)
         {
            foreach (string name in spec.Policy.NicTeaming.NicOrder.StandbyNic)
            {
               if (!standby.ContainsKey(name))
               {
                  standby.Add(name, true);
               }
            }
         }

         if (makeNicActive != null)
         {
            foreach (PhysicalNicInterop pnic in makeNicActive)
            {
               if (standby.ContainsKey(pnic.DeviceName))
               {
                  standby.Remove(pnic.DeviceName);
               }
            }
         }

         if (makeNicUnused != null)
         {
            foreach (PhysicalNicInterop pnic in makeNicUnused)
            {
               if (standby.ContainsKey(pnic.DeviceName))
               {
                  standby.Remove(pnic.DeviceName);
               }
            }
         }
         // The standby list is written as null when no standby NICs remain.
         spec.Policy.NicTeaming.NicOrder.StandbyNic = standby.Keys.Count > 0 ? new List<string>(standby.Keys).ToArray() : null;
      }


      /// <summary>
      /// Gets NIC teaming policy for the specified virtual switch.
      /// </summary>
      /// <param name="virtualSwitch">The virtual switch, for which the policy will be gotten.</param>
      /// <returns>The NIC teaming policy for the specified virtual switch.</returns>
      public NicTeamingVirtualSwitchPolicyInterop GetNicTeamingPolicy(VirtualSwitchInterop virtualSwitch)
      {
         try
         {
            if (virtualSwitch == null)
            {
               throw new InvalidArgument("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotSpecified",
                     ErrorHandling.VimException.ErrorCategory.Unknown, Resources.Strings.Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotSpecified)
               {
                  ConnectionId = this._client.ConnectionId
               };
            }

            EvteTo.Vim.HostVirtualSwitch hostVSwitch = this.GetHostVirtualSwitchByName(virtualSwitch.VMHostId, virtualSwitch.Name);
            if (hostVSwitch == null)
            {
               throw new InvalidArgument("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotFound",
                     ErrorHandling.VimException.ErrorCategory.NotFound, Resources.Strings.Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotFound)
               {
                  ConnectionId = this._client.ConnectionId
               };
            }

            // Missing policy objects are filled in locally so the reads below do not hit null.
            // Nothing is sent back to the host here.
            if (hostVSwitch.Spec.Policy == null)
            {
               hostVSwitch.Spec.Policy = new EvteTo.Vim.HostNetworkPolicy();
            }
            if (hostVSwitch.Spec.Policy.NicTeaming == null)
            {
               hostVSwitch.Spec.Policy.NicTeaming = new EvteTo.Vim.HostNicTeamingPolicy();
            }

            //Bridge can be null here
            int? beaconInterval = null;
            // The beacon interval is reported only for a bond bridge that has beacon settings.
            // Otherwise it stays null.
            if (hostVSwitch.Spec.Bridge != null && hostVSwitch.Spec.Bridge is EvteTo.Vim.HostVirtualSwitchBondBridge)
            {
               EvteTo.Vim.HostVirtualSwitchBondBridge bondBridge = hostVSwitch.Spec.Bridge as EvteTo.Vim.HostVirtualSwitchBondBridge;
               if (bondBridge.Beacon != null)
               {
                  beaconInterval = bondBridge.Beacon.Interval;
               }
            }

            EvteTo.Vim.HostNicTeamingPolicy teaming = hostVSwitch.Spec.Policy.NicTeaming;
            LoadBalancingPolicy loadBalancingPolicy;
            NetworkFailoverDetectionPolicy networkFailoverDetectionPolicy;
            string[] unusedNicList;

            // The load balancing and failover detection enums, and the list of NICs that are
            // neither active nor standby, are derived from the teaming data.
            ExtractPolicySettings(virtualSwitch, teaming, out loadBalancingPolicy, out networkFailoverDetectionPolicy, out unusedNicList);

            // A missing NotifySwitches or CheckBeacon is reported as false. Failback is reported
            // as the inverse of RollingOrder.
            return new NicTeamingVirtualSwitchPolicyImpl(this._client, virtualSwitch.Key, virtualSwitch.Uid,
                  beaconInterval, loadBalancingPolicy, networkFailoverDetectionPolicy,
                  teaming.NotifySwitches != null ? teaming.NotifySwitches.Value : false,
                  !(teaming.RollingOrder ?? false),
                  teaming.NicOrder?.ActiveNic, teaming.NicOrder?.StandbyNic, unusedNicList,
                  teaming.FailureCriteria?.CheckBeacon ?? false,
                  virtualSwitch.VMHostId, teaming);
         }
         catch (ErrorHandling.VimException.VimException)
         {
            // Simply rethrow, this exception should be already visible to the user.
            throw;
         }
         catch (Exception ex)
         {
            // Errors that are already client errors were rethrown unchanged above. Everything else
            // is converted under this message key.
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_Error", ErrorHandling.VimException.ErrorCategory.Unknown, ex);
         }
      }

      #endregion
   }
}
