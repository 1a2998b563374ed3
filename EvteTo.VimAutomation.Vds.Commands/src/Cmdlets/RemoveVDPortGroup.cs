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
   using EvteTo.VimAutomation.Vds.Types.V1;
   using EvteTo.VimAutomation.Vds.Interop.V1;

   /// <summary>
   /// Removes a distributed port group.
   /// </summary>
   [Cmdlet(
      VerbsCommon.Remove,
      "VDPortGroup",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveVDPortGroup : VDCmdletBase
   {
      /// <summary>
      /// Backing field for Server, which is used to resolve port groups passed by name.
      /// </summary>
      private VIServer[] _server;

      #region Cmdlet Parameters (in alphabetical order)

      /// <summary>
      /// Gets or sets the distributed port groups to be removed.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(VDPortgroup))]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public VDPortgroup[] VDPortGroup { get; set; }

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
         // False lets Server take part in resolving VDPortGroup values given by name, as opposed
         // to the uplink policy command.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.VDPortGroup);
         parameterName = "VDPortGroup";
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
         // Collects the removal tasks, so the base class can wait on them unless RunAsync is set.
         List<TaskInterop> taskList = new List<TaskInterop>();
         foreach (var item in moList)
         {
            var portgroup = (VDPortgroupInterop)item;
            string warningMessage = string.Format(Strings.Vds_RemoveVDPortGroup_DoWork_ActionMessage, portgroup.Name);

            // ConfirmImpact is High, so this prompts by default. A declined port group adds no
            // task and is skipped silently.
            if (this.ShouldProcess(warningMessage, warningMessage, Strings.Vds_RemoveVDPortGroup_DoWork_ActionCaption))
            {
               try
               {
                  // Only a successfully started removal adds a task. A failure is reported and the
                  // loop moves on to the next port group.
                  taskList.Add(client.VDPortgroupService.RemoveVDPortGroup(portgroup));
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
