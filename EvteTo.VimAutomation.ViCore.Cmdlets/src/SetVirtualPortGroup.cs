using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Changes the configuration of a distributed virtual port group.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)SetVirtualPortGroup.html" />
   [Cmdlet(
      VerbsCommon.Set,
      "VirtualPortGroup",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VirtualPortGroup))]
   public class SetVirtualPortGroup : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the distributed port group.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VirtualPortGroup[] VirtualPortGroup
      {
         get { return _virtualPortGroup; }
         set { _virtualPortGroup = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the name of the distributed virtual port group.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the VLAN ID for ports using this port group. </para>
      /// <para type="description">If this value is 0, the port group does not use a VLAN for traffic.</para>
      /// <para type="description">If the value is 1-4094, tag this port group's traffic with its value.</para>
      /// <para type="description">If this value is 4095, then the portgroup traffic passes all VLANS.</para>
      /// </summary>
      [Parameter]
      [ValidateRange(0, 4095)]
      public int VLanId
      {
         get { return _vLanId; }
         // The setter records that VLanId was bound, because an int cannot otherwise tell 0 from
         // not given.
         set
         {
            // 0 means no VLAN, 1-4094 tag the traffic, and 4095 passes all VLANs; ValidateRange
            // rejects other values.
            _vLanId = value;
            _vLanIdSpecified = true;
         }
      }

      #endregion

      #region Overrides

      public SetVirtualPortGroup()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_SetVirtualPortGroup_Ctor_OperationName");
         // VLanId is put on the skip list so the parameter backup helper skips this property.
         _parameterBackupHelper.SetPropertySkipList(new [] { nameof(VLanId) });
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                     out string parameterName,
                                                     out bool isServerParameterObnOnly)
      {
         // The port group array is converted to interop objects and copied into an array.
         moList = VirtualPortGroup.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>().ToArray();
         parameterName = nameof(VirtualPortGroup);
         isServerParameterObnOnly = false;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // At least one of Name or VLanId must be given, otherwise there is nothing to change.
         if (string.IsNullOrEmpty(Name) && !_vLanIdSpecified)
         {
            // If at least one of the bound parameters Name, VLanId is set, this is ok
            throw new InvalidArgument(
               "Core_SetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_InvalidArgument",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               Strings.Core_SetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_InvalidArgument,
               Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
               null, null, null, null, null, null,
               nameof(Name));
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         foreach (VirtualPortGroupInterop virtualPortGroup
            in moList)
         {
            // The message and caption keys are those of the customization spec and port group
            // creation operations.
            string actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_SetCustomizationSpec_DoWork_ActionMessage"),
                                                 _opName, virtualPortGroup.Name);
            if (ShouldProcess(actionMessage, actionMessage, ResourceHelper.ResourceService.GetString("Core_NewVirtualPortGroup_DoWork_ActionCaption")))
            {
               try
               {
                  // Null is passed for VLanId when it was not bound, so an unbound parameter is
                  // not sent as VLAN 0; Name is null when not given.
                  WriteObject(client.VirtualNetworkService.SetVirtualPortGroup(virtualPortGroup, Name, _vLanIdSpecified ? (int?)VLanId : null), true);
               }
               catch (VimException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }

         // We don't need task support
         return new List<TaskInterop>();
      }
      #endregion

      #region Private members

      private VirtualPortGroup[] _virtualPortGroup;
      private string _name;
      private int _vLanId;
      /// <summary>
      /// Set only by the VLanId setter; DoWork and the parameter check read it to tell whether a
      /// VLAN was given.
      /// </summary>
      private bool _vLanIdSpecified;

      #endregion
   }
}
