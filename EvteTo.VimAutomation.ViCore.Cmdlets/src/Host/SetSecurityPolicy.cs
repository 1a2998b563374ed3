/*
 * Applies security policy settings for promiscuous mode, forged transmits and MAC address changes
 * to virtual switch or virtual port group policy objects, and the active parameter set picks the
 * switch or port group path. Each settable bool is paired with a flag, so an unbound parameter
 * reaches the validators and the network service as null rather than false.
 * TryValidateParameterList_OnBeginProcessing checks the supplied combination,
 * GetMoListFromCmdletParameter supplies the input objects for the active set, and DoWork asks for
 * confirmation per object, calls the service and writes each returned policy. The inherited
 * settings can be bound only in the port group set.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set, "SecurityPolicy", ConfirmImpact = ConfirmImpact.Medium,
   SupportsShouldProcess = true)]
   [OutputType(new[] { typeof(SecurityPolicy) })]
   public class SetSecurityPolicy : BaseCmdlet
   {
      #region Private data

      // Every branch below compares ParameterSetName with SwitchParameterSet and treats any other
      // value as the port group set.
      private const string SwitchParameterSet = "switch";
      private const string PortGroupParameterSet = "portgroup";

      // Only the array for the bound parameter set is ever assigned; the other stays null.
      private VirtualSwitchSecurityPolicy[] _switchPolicies;
      private VirtualPortgroupSecurityPolicy[] _pgPolicies;

      // Each value field has a companion Specified flag set by its property setter. A bool
      // defaults to false, so the flag is the only way to tell an explicit
      // -AllowPromiscuous:$false from an omitted parameter.
      private bool _allowPromiscuous;
      private bool _allowPromiscuousSpecified;

      private bool _forgedTransmits;
      private bool _forgedTransmitsSpecified;

      private bool _macChanges;
      private bool _macChangesSpecified;

      // The inherited values are bindable only in the port group set, so in the switch set these
      // flags stay false.
      private bool _allowPromiscuousInherited;
      private bool _allowPromiscuousInheritedSpecified;

      private bool _forgedTransmitsInherited;
      private bool _forgedTransmitsInheritedSpecified;

      private bool _macChangesInherited;
      private bool _macChangesInheritedSpecified;

      #endregion

      public SetSecurityPolicy()
      {
         // Passes the names of the six value parameters to the base class's parameter backup
         // helper as a skip list; the two input-object parameters are not in it.
         base._parameterBackupHelper.SetPropertySkipList(new[] { "AllowPromiscuousInherited",
                              "ForgedTransmitsInherited",
                              "MacChangesInherited",

                              "AllowPromiscuous",
                              "ForgedTransmits",
                              "MacChanges"});
      }

      [Parameter(ParameterSetName = SwitchParameterSet,
      Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNull]
      public VirtualSwitchSecurityPolicy[] VirtualSwitchPolicy
      {
         get { return _switchPolicies; }
         set { _switchPolicies = value; }
      }

      [Parameter(ParameterSetName = PortGroupParameterSet,
      Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNull]
      public VirtualPortgroupSecurityPolicy[] VirtualPortGroupPolicy
      {
         get { return _pgPolicies; }
         set { _pgPolicies = value; }
      }

      [Parameter(ParameterSetName = PortGroupParameterSet)]
      public bool AllowPromiscuousInherited
      {
         get { return _allowPromiscuousInherited; }
         set
         {
            _allowPromiscuousInherited = value;
            _allowPromiscuousInheritedSpecified = true;
         }
      }

      [Parameter(ParameterSetName = PortGroupParameterSet)]
      public bool ForgedTransmitsInherited
      {
         get { return _forgedTransmitsInherited; }
         set
         {
            _forgedTransmitsInherited = value;
            _forgedTransmitsInheritedSpecified = true;
         }
      }

      [Parameter(ParameterSetName = PortGroupParameterSet)]
      public bool MacChangesInherited
      {
         get { return _macChangesInherited; }
         set
         {
            _macChangesInherited = value;
            _macChangesInheritedSpecified = true;
         }
      }

      [Parameter(ParameterSetName = SwitchParameterSet)]
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      public bool AllowPromiscuous
      {
         get { return _allowPromiscuous; }
         set
         {
            _allowPromiscuous = value;
            _allowPromiscuousSpecified = true;
         }
      }

      [Parameter(ParameterSetName = SwitchParameterSet)]
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      public bool ForgedTransmits
      {
         get { return _forgedTransmits; }
         set
         {
            _forgedTransmits = value;
            _forgedTransmitsSpecified = true;
         }
      }

      [Parameter(ParameterSetName = SwitchParameterSet)]
      [Parameter(ParameterSetName = PortGroupParameterSet)]
      public bool MacChanges
      {
         get { return _macChanges; }
         set
         {
            _macChanges = value;
            _macChangesSpecified = true;
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         // Returns an empty array, so no object types are declared as affected.
         get { return new Type[0]; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Only the array of the bound set is converted; the other one is null here.
         if (ParameterSetName == SwitchParameterSet)
         {

            moList = _switchPolicies.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
            parameterName = "VirtualSwitchPolicy";
         }
         else
         {

            moList = _pgPolicies.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
            parameterName = "VirtualPortGroupPolicy";
         }

         isServerParameterObnOnly = false;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         if (ParameterSetName == SwitchParameterSet)
         {
            // Each flag collapses to a nullable holding either the supplied value or null. For
            // example, when only -MacChanges $true is given, the call receives (null, null, true).
            SharedParameterHelper.ValidateSetSwitchSecurityPolicy(_allowPromiscuousSpecified ? (Boolean?)_allowPromiscuous : null,
                                                                  _forgedTransmitsSpecified ? (Boolean?)_forgedTransmits : null,
                                                                  _macChangesSpecified ? (Boolean?)_macChanges : null);
         }
         else
         {
            // The port group check also receives the three inherited values, in the same
            // null-when-omitted form.
            SharedParameterHelper.ValidateSetPortGroupSecurityPolicy(_allowPromiscuousSpecified ? (Boolean?)_allowPromiscuous : null,
                                                                     _forgedTransmitsSpecified ? (Boolean?)_forgedTransmits : null,
                                                                     _macChangesSpecified ? (Boolean?)_macChanges : null,
                                                                     _allowPromiscuousInheritedSpecified ? (Boolean?)_allowPromiscuousInherited : null,
                                                                     _forgedTransmitsInheritedSpecified ? (Boolean?)_forgedTransmitsInherited : null,
                                                                     _macChangesInheritedSpecified ? (Boolean?)_macChangesInherited : null);
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The confirmation message is built once and reused for every object in the loop.
         var actionMessage = GetActionMessage();

         if (ParameterSetName == SwitchParameterSet)
         {
            // The foreach casts each element to the switch policy interop type, so an element of
            // another type throws InvalidCastException rather than being skipped.
            foreach (VirtualSwitchSecurityPolicyInterop virtualSwitchPolicy in moList)
            {
               // When ShouldProcess returns false, as under -WhatIf or a declined prompt, the
               // object is skipped and nothing is written for it.
               if (ShouldProcess(GetTargetDescription(virtualSwitchPolicy), actionMessage))
               {
                  try
                  {
                     VirtualSwitchSecurityPolicyInterop securityPolicy = client.VirtualNetworkService.SetVirtualSwitchSecurityPolicy(
                           virtualSwitchPolicy,
                           _allowPromiscuousSpecified ? (Boolean?)_allowPromiscuous : null,
                           _forgedTransmitsSpecified ? (Boolean?)_forgedTransmits : null,
                           _macChangesSpecified ? (Boolean?)_macChanges : null);
                     WriteObject(securityPolicy);
                  }
                  catch (VimException vimException)
                  {
                     // Only VimException is caught and reported as non-terminating, so the loop
                     // goes on to the next policy; any other exception leaves DoWork.
                     _messageHelper.WriteNonTerminatingError(vimException);
                  }
               }
            }
         }

         else
         {
            foreach (VirtualPortGroupSecurityPolicyInterop portGroupPolicy in moList)
            {
               if (ShouldProcess(GetTargetDescription(portGroupPolicy), actionMessage))
               {
                  try
                  {
                     // Follows the same pattern as the switch branch, with three more nullable
                     // arguments for the inherited settings.
                     VirtualPortGroupSecurityPolicyInterop securityPolicy = client.VirtualNetworkService.SetVirtualPortgroupSecurityPolicy(portGroupPolicy,
                           _allowPromiscuousSpecified ? (Boolean?)_allowPromiscuous : null,
                           _forgedTransmitsSpecified ? (Boolean?)_forgedTransmits : null,
                           _macChangesSpecified ? (Boolean?)_macChanges : null,
                           _allowPromiscuousInheritedSpecified ? (Boolean?)_allowPromiscuousInherited : null,
                           _forgedTransmitsInheritedSpecified ? (Boolean?)_forgedTransmitsInherited : null,
                           _macChangesInheritedSpecified ? (Boolean?)_macChangesInherited : null
                        );
                     WriteObject(securityPolicy);
                  }
                  catch (VimException vimException)
                  {
                     _messageHelper.WriteNonTerminatingError(vimException);
                  }
               }
            }
         }

         // No tasks are returned, because results were already written with WriteObject inside the
         // loop.
         return new List<TaskInterop>();
      }

      private string GetTargetDescription(VirtualPortGroupSecurityPolicyInterop portGroupPolicy)
      {
         // For a port group named PG1 this yields "SecurityPolicy of Virtual PortGroup: 'PG1'",
         // which is used as the ShouldProcess target.
         return String.Format("SecurityPolicy of Virtual PortGroup: '{0}'" ,portGroupPolicy.VirtualPortGroup.Name);
      }

      private static string GetTargetDescription(VirtualSwitchSecurityPolicyInterop virtualSwitchPolicy)
      {
         return String.Format("SecurityPolicy of Virtual Switch: '{0}'" , virtualSwitchPolicy.VirtualSwitch.Name);
      }

      private string GetActionMessage()
      {
         // Lists parameter names whether or not they were bound. For the port group set the array
         // holds six names in the order AllowPromiscuous, MacChanges, ForgedTransmits,
         // AllowPromiscuousInherited, MacChangesInherited, ForgedTransmitsInherited.
         var parameters = new List<string>{"AllowPromiscuous",
                     "MacChanges",
                     "ForgedTransmits"
         };

         if (ParameterSetName == PortGroupParameterSet)
         {
            parameters.AddRange(new[]{"AllowPromiscuousInherited",
                           "MacChangesInherited",
                           "ForgedTransmitsInherited"});
         }

         return GetConfirmMessage(parameters.ToArray());
      }
   }
}
