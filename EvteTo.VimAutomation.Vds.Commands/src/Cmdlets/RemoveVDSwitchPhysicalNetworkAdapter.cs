namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Vds.Commands.Resources;
   using EvteTo.VimAutomation.Vds.Types.V1;
   using EvteTo.VimAutomation.Vds.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

   /// <summary>
   /// Unassigns a physical network adapter from a switch.
   /// </summary>
   [Cmdlet(
      VerbsCommon.Remove,
      "VDSwitchPhysicalNetworkAdapter",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveVDSwitchPhysicalNetworkAdapter : VDCmdletBase
   {
      #region Cmdlet Parameters (in alphabetical order)

      /// <summary>
      /// Gets or sets the physical NICs to be removed.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public PhysicalNic[] VMHostNetworkAdapter { get; set; }
      #endregion

      /// <summary>
      /// Retrieves the list of Managed Objects from the cmdlet parameters.
      /// </summary>
      /// <param name="moList">List of Managed Objects retrieved from the cmdlet's parameter.</param>
      /// <param name="parameterName">Name of the cmdlet parameter which is retrieved in moList.
      /// This parameter is used in string formatting of messages passed to the user.</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VMHostNetworkAdapter";
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.VMHostNetworkAdapter);
         // True means Server is not used to look the adapters up; the host adapter objects already
         // identify their own connection.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Executes the operation for each object.
      /// </summary>
      /// <param name="client">Client object that holds connections to the server services.</param>
      /// <param name="moList">List of Managed Objects.</param>
      /// <returns>Void.</returns>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // The removal is called synchronously and no task is collected, so the base class has
         // nothing to wait on and RunAsync is not offered.
         foreach (var item in moList)
         {
            var nic = (PhysicalNic)item;
            string target = nic.Name;
            string action = Strings.Vds_RemoveVDSwitchPhysicalNetworkAdapter_Action;
            // ShouldProcess is given the adapter name as the target and the resource text as the
            // action, since there is no separate caption.
            if (this.ShouldProcess(target, action))
            {
                try
                {
                    // Only server side VimException faults are caught here; any other exception
                    // propagates out of the loop.
                    client.VDSwitchService.RemoveVDSwitchPhysicalNetworkAdapter(nic);
                }
                catch (VimException.VimException vimException)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                }
            }
         }

         return null;
      }
   }
}
