using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate.DefaultValue;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host {

   /// <summary>
   /// Sets all policies of specific group of virtual switches.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "NicTeamingPolicy", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new[] { typeof(NicTeamingPolicy) })]
   public class SetNicTeamingPolicy : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet {
      /// <summary>
      /// Name of switch parameter set.
      /// </summary>
      private const string SwitchParameterSet = "switch";

      /// <summary>
      /// Name of portgroup parameter set.
      /// </summary>
      private const string PortGroupParameterSet = "pg";

      /// <summary>
      /// The virtual switches.
      /// </summary>
      private NicTeamingVirtualSwitchPolicy[] _switchPolicies;

      /// <summary>
      /// The virtual port groups.
      /// </summary>
      private NicTeamingVirtualPortGroupPolicy[] _pgPolicies;

      /// <summary>
      /// The load balancing policy used when TeamingPolicySource is overriden from the containing object.
      /// </summary>
      private LoadBalancingPolicy? _loadBalancingPolicy;

      /// <summary>
      /// The network failover detection used when TeamingPolicySource is overriden from the containing object.
      /// </summary>
      private NetworkFailoverDetectionPolicy? _networkFailoverDetectionPolicy;

      /// <summary>
      /// The notify when failback (of 'dirty NIC') is performed be sent to all the switches which the machine is connected to.
      /// </summary>
      private bool? _notifySwitches;

      /// <summary>
      /// The enable/disable the original NIC failback when it has recovered from a failure.
      /// </summary>
      private bool? _failbackEnabled;

      /// <summary>
      /// NIC to make active.
      /// </summary>
      private PhysicalNic[] _nicToMakeActive;

      /// <summary>
      /// NIC to make standby.
      /// </summary>
      private PhysicalNic[] _nicToMakeStandby;

      /// <summary>
      /// NIC to make unused.
      /// </summary>
      private PhysicalNic[] _nicToMakeUnused;

      /// <summary>
      /// Inherits the load balancing policy value.
      /// </summary>
      private bool? _inheritLoadBalancingPolicy;

      /// <summary>
      /// Inherits the network failover detection policy value.
      /// </summary>
      private bool? _inheritNetworkFailoverDetectionPolicy;

      /// <summary>
      /// Inherits the notify switches value.
      /// </summary>
      private bool? _inheritNotifySwitches;

      /// <summary>
      /// Inherits the failback value.
      /// </summary>
      private bool? _inheritFailback;

      /// <summary>
      /// Inherits the failover order value.
      /// </summary>
      private bool? _inheritFailoverOrder;

      /// <summary>
      /// The beacon interval.
      /// </summary>
      private int? _beaconInterval;

      /// <summary>
      /// NICs for each role as given, before names are resolved against a host.
      /// </summary>
      private PhysicalNic[] _givenNicToMakeActive;
      private PhysicalNic[] _givenNicToMakeStandby;
      private PhysicalNic[] _givenNicToMakeUnused;
      private bool _givenNicsSaved;

      // The listed parameters are left out of the parameter backup because their nullable backing
      // fields carry "not specified" as null, and that state must reach the service calls
      // unchanged.
      public SetNicTeamingPolicy() {
         // Ignore this values since they need additional processing.
         _parameterBackupHelper.SetPropertySkipList(
             "BeaconInterval",
             "InheritLoadBalancingPolicy",
             "InheritNetworkFailoverDetectionPolicy",
             "InheritNotifySwitches",
             "InheritFailback",
             "InheritFailoverOrder",
             "LoadBalancingPolicy",
             "NetworkFailoverDetectionPolicy",
             "NotifySwitches",
             "FailbackEnabled");
      }

      /// <summary>
      /// Gets the VMHostId from the VirtualSwitchPolicy's objects.
      /// </summary>
      public string[] VMHostId => GetVMHostIdFromSwitchAndPGPolicies();

      /// <summary>
      /// Gets or sets the virtual switch.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ParameterSetName = SwitchParameterSet)]
      [ValidateNotNull]
      public NicTeamingVirtualSwitchPolicy[] VirtualSwitchPolicy {
         get { return _switchPolicies; }
         set { _switchPolicies = value; }
      }

      /// <summary>
      /// Gets or sets the beacon interval.
      /// </summary>
      [Parameter(ParameterSetName = SwitchParameterSet)]
      [ValidateNotNull]
      [ValidateRange(1, int.MaxValue)]
      public int BeaconInterval {
         // When unset, the getter reports -1. DoWork passes _beaconInterval, so null rather than
         // -1 reaches the service.
         get { return _beaconInterval ?? -1; }
         set { _beaconInterval = value; }
      }

      /// <summary>
      /// Gets or sets the virtual port group.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      public NicTeamingVirtualPortGroupPolicy[] VirtualPortGroupPolicy {
         get { return _pgPolicies; }
         set { _pgPolicies = value; }
      }

      /// <summary>
      /// Gets or sets the inherit load balancing policy parameter.
      /// </summary>
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      public bool InheritLoadBalancingPolicy {
         // The getter turns "not specified" into false for display only. The validation and
         // service calls read the nullable field, so an explicit false stays distinct from an
         // omitted parameter.
         get { return _inheritLoadBalancingPolicy ?? false; }
         set { _inheritLoadBalancingPolicy = value; }
      }

      /// <summary>
      /// Gets or sets the inherit network failover detection policy parameter.
      /// </summary>
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      public bool InheritNetworkFailoverDetectionPolicy {
         get { return _inheritNetworkFailoverDetectionPolicy ?? false; }
         set { _inheritNetworkFailoverDetectionPolicy = value; }
      }

      /// <summary>
      /// Gets or sets the inherit notify switches parameter.
      /// </summary>
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      public bool InheritNotifySwitches {
         get { return _inheritNotifySwitches ?? false; }
         set { _inheritNotifySwitches = value; }
      }

      /// <summary>
      /// Gets or sets the inherit failback parameter.
      /// </summary>
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      public bool InheritFailback {
         get { return _inheritFailback ?? false; }
         set { _inheritFailback = value; }
      }

      /// <summary>
      /// Gets or sets the inherit failover order parameter.
      /// </summary>
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      public bool InheritFailoverOrder {
         get { return _inheritFailoverOrder ?? false; }
         set { _inheritFailoverOrder = value; }
      }

      /// <summary>
      /// Gets or sets the load balancing policy parameter.
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public LoadBalancingPolicy LoadBalancingPolicy {
         // LoadBalanceSrcId is only what the getter reports when the parameter was not given. The
         // service receives null in that case.
         get { return _loadBalancingPolicy ?? LoadBalancingPolicy.LoadBalanceSrcId; }
         set { _loadBalancingPolicy = value; }
      }

      /// <summary>
      /// Gets or sets the network failover detection.
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public NetworkFailoverDetectionPolicy NetworkFailoverDetectionPolicy {
         // LinkStatus is only what the getter reports when the parameter was not given. The
         // service receives null in that case.
         get { return _networkFailoverDetectionPolicy ?? NetworkFailoverDetectionPolicy.LinkStatus; }
         set { _networkFailoverDetectionPolicy = value; }
      }

      /// <summary>
      /// Gets or sets the notify switches.
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool NotifySwitches {
         get { return _notifySwitches ?? false; }
         set { _notifySwitches = value; }
      }

      /// <summary>
      /// Gets or sets the failback value.
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool FailbackEnabled {
         get { return _failbackEnabled ?? false; }
         set { _failbackEnabled = value; }
      }

      /// <summary>
      /// Gets or sets the make NIC active.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [PhysicalNicTransformation]
      [ObnArgumentTransformation(typeof(PhysicalNic), ContextPrincipalName = "VMHostId")]
      public PhysicalNic[] MakeNicActive {
         get { return _nicToMakeActive; }
         set { _nicToMakeActive = value; }
      }

      /// <summary>
      /// Gets or sets the make NIC standby.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [PhysicalNicTransformation]
      [ObnArgumentTransformation(typeof(PhysicalNic), ContextPrincipalName = "VMHostId")]
      public PhysicalNic[] MakeNicStandby {
         get { return _nicToMakeStandby; }
         set { _nicToMakeStandby = value; }
      }

      /// <summary>
      /// Gets or sets the make NIC unused.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [PhysicalNicTransformation]
      [ObnArgumentTransformation(typeof(PhysicalNic), ContextPrincipalName = "VMHostId")]
      public PhysicalNic[] MakeNicUnused {
         get { return _nicToMakeUnused; }
         set { _nicToMakeUnused = value; }
      }

      /// <summary>
      /// Gets the types of objects affected by the cmdlet.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes => new System.Type[0];

      /// <summary>
      /// Returns the MoList from the cmdlet parameter
      /// </summary>
      /// <param name="moList"></param>
      /// <param name="parameterName"></param>
      /// <param name="isServerParameterObnOnly"></param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName
          , out bool isServerParameterObnOnly) {
         // The parameter set decides which policy array becomes the object list. Only one of the
         // two arrays is bound at a time.
         if (ParameterSetName == SwitchParameterSet) {
            moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(this._switchPolicies);
            parameterName = "VirtualSwitchPolicy";
         } else {
            moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(this._pgPolicies);
            parameterName = "VirtualPortGroupPolicy";
         }

         // The policy objects are used as given rather than being resolved by name on a server.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// BeginProcessing part for validating the parameters list.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing() {
         // Validation runs on the nullable fields, so it sees which parameters were actually
         // supplied. The inherit flags exist only in the port group set.
         if (ParameterSetName == SwitchParameterSet) {
            SharedParameterHelper.ValidateSetSwitchNicTeamingPolicy(_loadBalancingPolicy, _networkFailoverDetectionPolicy, _beaconInterval, _notifySwitches,
                _failbackEnabled, _nicToMakeActive, _nicToMakeStandby, _nicToMakeUnused);
         } else {
            SharedParameterHelper.ValidateSetPortGroupNicTeamingPolicy(_loadBalancingPolicy, _networkFailoverDetectionPolicy, _notifySwitches
                , _failbackEnabled, _nicToMakeActive, _nicToMakeStandby, _nicToMakeUnused, _inheritFailback, _inheritFailoverOrder, _inheritLoadBalancingPolicy,
                _inheritNetworkFailoverDetectionPolicy, _inheritNotifySwitches);
         }
      }

      /// <summary>
      /// Performs the Cmdlet operation.
      /// </summary>
      /// <param name="client">The conection client.</param>
      /// <param name='moList'>List of items to operate on</param>
      /// <returns>Collection of tasks for current cmdlet</returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
         string shouldProcessMessage =
             String.Format(Strings.Core_SetNicTeamingPolicy_DoWork_ActionMessage);

         // In the switch set, confirmation and error handling happen per switch. A VimException on
         // one switch is written as a non-terminating error, and the loop continues with the next
         // switch.
         if (ParameterSetName == SwitchParameterSet) {
            foreach (NicTeamingVirtualSwitchPolicyInterop virtualSwitchPolicy in moList) {
               // Name patterns are resolved before ShouldProcess, so the resolution, including its
               // "not found" errors, also happens under -WhatIf.
               SelectPhysicalNicsByName(virtualSwitchPolicy);
               if (ShouldProcess(shouldProcessMessage, shouldProcessMessage, shouldProcessMessage)) {
                  try {
                     NicTeamingPolicy policy = client.VirtualNetworkService.SetNicTeamingVirtualSwitchPolicy(
                                                    virtualSwitchPolicy,
                                                    _loadBalancingPolicy,
                                                    _networkFailoverDetectionPolicy,
                                                    _beaconInterval,
                                                    _notifySwitches,
                                                    _failbackEnabled,
                                                    MoHelper.ConvertToVersion<PhysicalNicInterop>(_nicToMakeActive),
                                                    MoHelper.ConvertToVersion<PhysicalNicInterop>(_nicToMakeStandby),
                                                    MoHelper.ConvertToVersion<PhysicalNicInterop>(_nicToMakeUnused));
                     WriteObject(policy);
                  } catch (VimException ve) {
                     _messageHelper.WriteNonTerminatingError(ve);
                  }
               }
            }
         } else {
            // In the port group set there is one confirmation for all port groups. A VimException
            // on one port group is written as a non-terminating error, and the loop continues.
            if (ShouldProcess(shouldProcessMessage, shouldProcessMessage, shouldProcessMessage)) {
               foreach (NicTeamingVirtualPortGroupPolicyInterop portGroupPolicy in moList) {
                  try {
                     SelectPhysicalNicsByName(portGroupPolicy);
                     NicTeamingPolicy policy = client.VirtualNetworkService.SetNicTeamingVirtualPortGroupPolicy(
                                                   portGroupPolicy,
                                                   _loadBalancingPolicy,
                                                   _networkFailoverDetectionPolicy,
                                                   _notifySwitches,
                                                   _failbackEnabled,
                                                   MoHelper.ConvertToVersion<PhysicalNicInterop>(_nicToMakeActive),
                                                   MoHelper.ConvertToVersion<PhysicalNicInterop>(_nicToMakeStandby),
                                                   MoHelper.ConvertToVersion<PhysicalNicInterop>(_nicToMakeUnused),
                                                   _inheritFailback,
                                                   _inheritFailoverOrder,
                                                   _inheritLoadBalancingPolicy,
                                                   _inheritNetworkFailoverDetectionPolicy,
                                                   _inheritNotifySwitches);
                     WriteObject(policy);
                  } catch (VimException ve) {
                     _messageHelper.WriteNonTerminatingError(ve);
                  }
               }
            }
         }

         // The service calls above complete synchronously and their results are already written,
         // so no tasks are returned.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Gets the vm host id from virtual switch policy.
      /// </summary>
      /// <returns>VM host id</returns>
      private string[] GetVMHostIdFromSwitchAndPGPolicies() {
         // Each host id appears once, in first-seen order. The switch array wins when both arrays
         // are set.
         List<string> vmHostIdList = new List<string>();
         if (VirtualSwitchPolicy != null) {
            foreach (var switchPolicy in VirtualSwitchPolicy) {
               if (!vmHostIdList.Contains(switchPolicy.VmHostId)) {
                  vmHostIdList.Add(switchPolicy.VmHostId);
               }
            }
         } else if (VirtualPortGroupPolicy != null) {
            foreach (var pgPolicy in VirtualPortGroupPolicy) {
               if (!vmHostIdList.Contains(pgPolicy.VmHostId)) {
                  vmHostIdList.Add(pgPolicy.VmHostId);
               }
            }
         }
         return vmHostIdList.ToArray();
      }

      /// <summary>
      /// It sets the physical nics names from wildcard patterns.
      /// </summary>
      /// <param name="policy">Nic teaming policy.</param>
      private void SelectPhysicalNicsByName(NicTeamingPolicyInterop policy) {
         // The fields are reset to the NICs as given before each resolution, so patterns are
         // resolved against the host of each policy processed.
         if (!_givenNicsSaved) {
            _givenNicToMakeActive = _nicToMakeActive;
            _givenNicToMakeStandby = _nicToMakeStandby;
            _givenNicToMakeUnused = _nicToMakeUnused;
            _givenNicsSaved = true;
         }
         _nicToMakeActive = _givenNicToMakeActive;
         _nicToMakeStandby = _givenNicToMakeStandby;
         _nicToMakeUnused = _givenNicToMakeUnused;
         List<PhysicalNicInterop> physicalNics = GetPhysicalNics(policy);
         // Replace nics with actual names
         UpdateNicArray(ref _nicToMakeActive, physicalNics);
         UpdateNicArray(ref _nicToMakeStandby, physicalNics);
         UpdateNicArray(ref _nicToMakeUnused, physicalNics);
      }

      /// <summary>
      /// It update nics array with actual names.
      /// </summary>
      /// <param name="nicsToUpdate">Nics to update.</param>
      /// <param name="physicalNics">Nics to choose from.</param>
      private void UpdateNicArray(ref PhysicalNic[] nicsToUpdate, IEnumerable<PhysicalNicInterop> physicalNics) {
         // A null array means the parameter was not given. It stays null, so the service gets no
         // change for that role.
         if (nicsToUpdate != null) {
            var newNics = new List<PhysicalNic>(nicsToUpdate.Length);
            // Replace nics with actual names
            for (int i = 0; i < nicsToUpdate.Length; i++) {
               // Only name strings are resolved here. NIC objects passed directly are kept as they
               // are, in their original position.
               if (nicsToUpdate[i] is StringWrapperPhysicalNic) {
                  StringWrapperPhysicalNic stringPNic = (StringWrapperPhysicalNic)nicsToUpdate[i];
                  // One pattern may match several host NICs. Every match is added, in host order,
                  // so "vmnic*" with vmnic0 and vmnic1 present yields both.
                  var patterns = CommonUtil.CreateMatcher(new[] { stringPNic.String });
                  bool nicFound = false;
                  foreach (var physicalNic in physicalNics) {
                     if (CommonUtil.MatchAny(patterns, physicalNic.Name)) {
                        newNics.Add(physicalNic);
                        nicFound = true;
                     }
                  }
                  // A literal name that matches nothing produces a non-terminating error and is
                  // dropped from the array. A wildcard that matches nothing is dropped silently.
                  if (!WildcardPattern.ContainsWildcardCharacters(stringPNic.String) && !nicFound) {
                     VimException nicNotFound = new VimException("Core_SetNicTeamingPolicy_UpdateNicArray_NicNotFound",
                           VimErrorCategory.ObjectNotFound,
                           String.Format(Strings.Core_SetNicTeamingPolicy_UpdateNicArray_NicNotFound, stringPNic.String),
                           VimExceptionSeverity.Error, null, null, null, null);
                     _messageHelper.WriteNonTerminatingError(nicNotFound);
                  }
               } else {
                  newNics.Add(nicsToUpdate[i]);
               }
            }
            // The resolved array can be shorter or longer than the input. For example, one
            // unmatched literal plus one pattern matching three NICs gives three entries.
            nicsToUpdate = newNics.ToArray();
         }
      }

      /// <summary>
      /// Gets the set of physical nics.
      /// </summary>
      /// <param name="teamingPolicy">Nic teaming policy.</param>
      /// <returns>List of physical nics</returns>
      private static List<PhysicalNicInterop> GetPhysicalNics(NicTeamingPolicyInterop teamingPolicy) {
         // An empty list is returned when no host is found or the host reports no physical NICs.
         // In that case every name string resolves to nothing.
         List<PhysicalNicInterop> physicalNics = new List<PhysicalNicInterop>();
         // First get all hosts in order to 'warmup' the VMHostId objects.
         ((VIObjectCoreInterop)teamingPolicy).GetClient().InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null);
         VMHostInterop host = null;
         if (teamingPolicy is NicTeamingVirtualSwitchPolicy) {
            NicTeamingVirtualSwitchPolicyInterop policy = (NicTeamingVirtualSwitchPolicyInterop)teamingPolicy;
            // Indexing [0] assumes the host lookup returns at least one host for the policy's
            // VmHostId.
            host = ((VIObjectCoreInterop)teamingPolicy).GetClient().InventoryService.GetVMHost(new[] { policy.VmHostId }, null, null, true, null, null, null, null, null)[0];
         } else if (teamingPolicy is NicTeamingVirtualPortGroupPolicyInterop) {
            NicTeamingVirtualPortGroupPolicyInterop policy = (NicTeamingVirtualPortGroupPolicyInterop)teamingPolicy;
            host = ((VIObjectCoreInterop)teamingPolicy).GetClient().InventoryService.GetVMHost(new[] { policy.VmHostId }, null, null, true, null, null, null, null, null)[0];
         }
         if (host != null) {
            // The NIC list comes from the host's current network info, so names are matched
            // against the adapters present on that host at call time.
            VMHostNetworkInfoInterop networkInfo = ((VIObjectCoreInterop)teamingPolicy).GetClient().VirtualNetworkService.GetVmHostNetwork(host);
            if (networkInfo != null && networkInfo.PhysicalNic != null) {
               physicalNics.AddRange(MoHelper.ConvertToVersion<PhysicalNicInterop>(networkInfo.PhysicalNic));
            }
         }
         return physicalNics;
      }
   }
}
