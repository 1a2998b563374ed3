namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Vds.Commands.Resources;
   using EvteTo.VimAutomation.Vds.Types.V1;
   using EvteTo.VimAutomation.Vds.Interop.V1;

   /// <summary>
   /// Removes a private VLAN entry from a distributed switch.
   /// </summary>
   [Cmdlet(
      VerbsCommon.Remove,
      "VDSwitchPrivateVlan",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveVDSwitchPrivateVlan : VDCmdletBase
   {
      #region Cmdlet Parameters (in alphabetical order)

      /// <summary>
      /// Gets or sets the VLAN entries to be removed from a distributed switch.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public VDSwitchPrivateVlan[] VDSwitchPrivateVlan { get; set; }
      #endregion

      /// <summary>
      /// Retrieves the list of Managed Objects from the cmdlet parameters.
      /// </summary>
      /// <param name="moList">List of Managed Objects retrieved from the cmdlet's parameter.</param>
      /// <param name="parameterName">Name of the cmdlet parameter which is retrieved in moList.
      /// This parameter is used in string formatting of messages passed to the user.</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // False lets Server take part in resolving the private VLAN entries.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.VDSwitchPrivateVlan);
         parameterName = "VDSwitchPrivateVlan";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Executes the operation for each object.
      /// </summary>
      /// <param name="client">Client object that holds connections to the server services.</param>
      /// <param name="moList">List of Managed Objects.</param>
      /// <returns>Void.</returns>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // Removal is called without collecting tasks, so null is returned and there is nothing
         // for the base class to wait on.
         foreach (var item in moList)
         {
            var vdSwitchPrivateVlan = (VDSwitchPrivateVlanInterop)item;
            // The entry is identified in the prompt by its primary and secondary VLAN ids.
            string warningMessage = string.Format(Strings.Vds_RemoveVDSwitchPrivateVlan_DoWork_ActionMessage, vdSwitchPrivateVlan.PrimaryVlanId, vdSwitchPrivateVlan.SecondaryVlanId);

            // ConfirmImpact is High, so every entry is confirmed by default; a declined entry is
            // skipped.
            if (this.ShouldProcess(
               warningMessage, 
               warningMessage,
               Strings.Vds_RemoveVDSwitchPrivateVlan_DoWork_ActionCaption))
            {
               // Any failure is reported as non-terminating, and the remaining entries are still
               // removed.
               try
               {
                  client.VDSwitchService.RemoveVDSwitchPrivateVlan(vdSwitchPrivateVlan);
               }
               catch (VimException.VimException vimException)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
               catch (Exception e)
               {
                  this._messageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
               }
            }
         }

         return null;
      }
   }
}
