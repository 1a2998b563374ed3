/*
 * Creates one private VLAN entry on a distributed switch from a primary ID, a secondary ID and a
 * type. The switch is placed in the object list, and validation ties the two IDs to the type
 * before any work is done. DoWork asks for confirmation, calls the switch service, and writes the
 * new entry straight to the pipeline. It returns an empty task list, so there is nothing to wait
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">Creates private VLANs on a distributed switch.</para>
   /// <para type="description">The New-VDSwitchPrivateVlan cmdlet creates a private VLAN on a distributed switch.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "VDSwitchPrivateVlan", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true, DefaultParameterSetName = "Default")]
   [OutputType(typeof(VDSwitchPrivateVlan))]
   public class NewVDSwitchPrivateVlan : VDCmdletBase
   {
      [Parameter(ParameterSetName="Default", ValueFromPipeline=true, Position=0)]
      [ViParameter(Mandatory=true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      public VDSwitch VDSwitch { get; set; }

      /// <summary>
      /// Both IDs are limited to 1 through 4094.
      /// </summary>
      [Parameter(ParameterSetName="Default", Mandatory=true)]
      [ValidateNotNullOrEmpty]
      [ValidateRange(1, 4094)]
      public int PrimaryVlanId { get; set; }

      [Parameter(ParameterSetName="Default", Mandatory=true)]
      [ValidateNotNullOrEmpty]
      [ValidateRange(1, 4094)]
      public int SecondaryVlanId { get; set; }

      [Parameter(ParameterSetName="Default", Mandatory=true)]
      [ValidateNotNullOrEmpty]
      public PrivateVlanType PrivateVlanType { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server { get; set; }

      #region VDCmdletBase abstract methods

      /// <summary>
      /// Adds the switch only when it is bound; otherwise the list is empty and parameterName is an
      /// empty string.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
          // get MoList
          List<VIObjectCoreInterop> theList = new List<VIObjectCoreInterop>();

          List<string> errorIdList = new List<string>();      

          // fill MoList with data from VDSwitch parameter
          if (VDSwitch != null)
          {
              theList.Add(VDSwitch.ConvertToVersion<VIObjectCoreInterop>());
              errorIdList.Add("VDSwitch");
          }

          // update ErrorId string
          parameterName =  String.Join(",", errorIdList.ToArray());

          moList = theList;

          // True: the Server parameter is only used to resolve object names.
          isServerParameterObnOnly = true;
      }

      #endregion

      #region Event handlers

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();
         // A promiscuous entry needs equal IDs, so 100/100 passes and 100/101 fails. Any other
         // type needs different IDs, so 100/100 fails and 100/101 passes.
         if (PrivateVlanType == PrivateVlanType.Promiscuous && PrimaryVlanId != SecondaryVlanId)
         {
            throw ExceptionHelper.NewInvalidArgument("Vds_NewVDSwitchPrivateVlan_TryValidateParameterList_OnBeginProcessing_InvalidPrimaryAndSecondaryForPromiscuous", 
               "SecondaryVlanId/PrivateVlanType");
         }
         if (PrivateVlanType != PrivateVlanType.Promiscuous && PrimaryVlanId == SecondaryVlanId)
         {
            throw ExceptionHelper.NewInvalidArgument("Vds_NewVDSwitchPrivateVlan_TryValidateParameterList_OnBeginProcessing_InvalidPrimaryAndSecondaryForNonPromiscuous", 
               "SecondaryVlanId/PrivateVlanType");
         }
      }

      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> result = new List<TaskInterop>();

         // Relies on the switch being at index 0; a non-switch entry would give null here.
         var localMoList = moList[0] as VDSwitchInterop;
         if (ShouldProcess(localMoList.Name, Strings.Vds_NewVDSwitchPrivateVlan_DoWork_ActionMessage))
         {
            // The result is written immediately instead of being returned as a task.
            WriteObject(client.VDSwitchService.NewVDSwitchPrivateVlan(localMoList, PrimaryVlanId, SecondaryVlanId, PrivateVlanType));
         }

         // Always an empty list rather than null, whether or not confirmation was given.
         return result;
      }

      #endregion
   }
}
