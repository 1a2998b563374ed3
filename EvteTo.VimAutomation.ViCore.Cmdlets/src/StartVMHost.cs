namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Text;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue; 
   using EvteTo.VimAutomation.ViCore.Types.V1; 
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// The Start-VMHost cmdlet boots the host.
   /// </summary>
   /// <para type="description">
   /// The Start-VMHost cmdlet boots the host by using wake-on-LAN.
   /// Start-VMHost requires that Distributed Power Management be enabled on the selected hosts.
   /// </para>
   ///
   /// <example>
   ///   <maml:title>Example 1</maml:title>
   ///   <maml:paragraph>
   ///     <maml:introText>Power on a host:</maml:introText>
   ///       <maml:codeLine>PS C:\> Get-VMHost -Host 10.23.112.235 | Start-VMHost -Confirm:$false</maml:codeLine>
   ///   </maml:paragraph>
   /// </example>
   [Cmdlet(VerbsLifecycle.Start, "VMHost", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VMHost))]
   public class StartVMHost : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Hosts to boot.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [Alias("Host")]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _host; }
         set { _host = value; }
      }
      /// <summary>
      /// Starts as a shared default array rather than null, so the parameter can be resolved from
      /// context when no host is given on the command line or the pipeline.
      /// </summary>
      private VMHost[] _host = DefaultVmHostValue.ArrayInstance;

      /// <summary>
      /// <para type="description">Timeout for the operation.</para>
      /// </summary>
      [Parameter]
      [ValidateRange(1, Int32.MaxValue)]
      public int TimeoutSeconds
      {
         get { return _timeoutSeconds; }
         set { _timeoutSeconds = value; }
      }
      /// <summary>
      /// 300 seconds, that is 5 * 60. The range check on the property rejects zero and negative
      /// values, so the timeout passed to the service is at least one second.
      /// </summary>
      private int _timeoutSeconds = 5 * 60; // set to the default timeout PowerOn in VI

      /// <summary>
      /// <para type="description">vCenter Servers on which to run the cmdlet.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      /// <summary>
      /// Returns without waiting for the task to complete.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private bool _runAsync;

      #endregion

      #region Overrides of BaseParallelInteropProccessingCmdlet

      /// <summary>
      /// The base class reads this to decide whether to wait for the returned tasks or to return
      /// right after they are started.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return new[] { typeof(VMHost) };
         }
      }

      #endregion

      #region Protected methods

      /// <summary>
      /// Converts the bound hosts to interop objects for the base class. Server-side lookup by name
      /// is limited to the Server parameter for this input.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // PowerOnHost is relevant only to VMHosts. Conversion to VIObjectCoreInterop is required for BaseInteropParallelProcessingCmdlet
         moList = MoHelper.ConvertToVersion<VMHostInterop>(_host).ToArray();

         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var tasksCreated = new List<TaskInterop>();
         var actionMessage = ResourceHelper.ResourceService.GetString(ResourceHelper.Strings.Core_StartVMHost_DoWork_ActionMessage);

         // Every entry is treated as a host, which holds because the list is built only from the
         // VMHost parameter.
         foreach (VMHostInterop vmHost in CommonUtil.DowncastList<VIObjectCoreInterop, VMHostInterop>(moList))
         {
            // The confirmation text carries the timeout, so the user sees the value that will be
            // used before agreeing.
            if (ShouldProcess(vmHost.Name, actionMessage + ": " + GetSpecifiedParameters()))
            {
               try
               {
                  // The service may return no task, and null is never added, so the caller gets
                  // only real tasks to wait on.
                  TaskInterop createdTask = client.ComputeResourceService.StartVmHost(vmHost, TimeoutSeconds);
                  if (createdTask != null)
                  {
                     tasksCreated.Add(createdTask);
                  }
               }
               catch(VimException vimException)
               {
                  // A failure on one host is reported as a non-terminating error, and the loop
                  // goes on with the remaining hosts.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }

         return tasksCreated;
      }

      #endregion

      #region Helper methods

      /// <summary>
      /// Builds the parameter summary shown in the confirmation prompt, for example
      /// "TimeoutSeconds: 300".
      /// </summary>
      private string GetSpecifiedParameters()
      {
         StringBuilder paramsBuilder = new StringBuilder();
         paramsBuilder.AppendFormat("TimeoutSeconds: {0}", TimeoutSeconds);

         return paramsBuilder.ToString();
      }

      #endregion
   }
}
