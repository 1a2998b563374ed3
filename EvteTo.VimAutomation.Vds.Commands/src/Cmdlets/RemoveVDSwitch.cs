namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.Sdk.Interop;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Vds.Commands.Resources;
   using EvteTo.VimAutomation.Vds.Interop.V1;
   using EvteTo.VimAutomation.Vds.Types.V1;

   /// <summary>
   /// Removes a virtual distributed switch.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove,
      "VDSwitch",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveVDSwitch : VDCmdletBase
   {
      /// <summary>
      /// Backing field for Server, which is used to resolve switches passed by name.
      /// </summary>
      private VIServer[] _server;

      #region Cmdlet Parameters (in alphabetical order)

      /// <summary>
      /// Gets or sets the virtual distributed switches to be removed.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public VDSwitch[] VDSwitch { get; set; }

      /// <summary>
      /// Gets or sets a flag indicating that the PowerCLI will not wait for the operation to complete.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      /// <summary>
      /// Gets a value indicating whether the PowerCLI will wait for the operation to complete.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get
         {
            return this.RunAsync;
         }
      }

      /// <summary>
      /// Gets or sets the vCenter Server systems on which this cmdlet will search for VC entities.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return this._server;
         }

         set
         {
            this._server = value;
         }
      }
      #endregion

      /// <summary>
      /// Retrieves the list of Managed Objects from the cmdlet parameters.
      /// </summary>
      /// <param name="moList">List of Managed Objects retrieved from the cmdlet's parameter.</param>
      /// <param name="parameterName">Name of the cmdlet parameter which is retrieved in moList.
      /// This parameter is used in string formatting of messages passed to the user.</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // False lets Server take part in resolving VDSwitch values given by name.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.VDSwitch);
         parameterName = "VDSwitch";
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
         // The returned tasks let the base class wait for completion unless RunAsync is set.
         List<TaskInterop> taskList = new List<TaskInterop>();
         foreach (var item in moList)
         {
            var vdSwitch = (VDSwitchInterop)item;
            string warningMessage = string.Format(Strings.Vds_RemoveVDSwitch_DoWork_ActionMessage, vdSwitch.Name);

            // ConfirmImpact is High, so each switch is confirmed separately by default; a declined
            // switch is skipped.
            if (this.ShouldProcess(warningMessage, warningMessage, Strings.Vds_RemoveVDSwitch_DoWork_ActionCaption))
            {
               try
               {
                  // A failed removal adds no task. The error is reported as non-terminating, and
                  // the remaining switches are still processed.
                  taskList.Add(client.VDSwitchService.RemoveVDSwitch(vdSwitch));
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

         return taskList;
      }
   }
}
