/*
 * Suspends ESX hosts. GetMoListFromCmdletParameter converts the VMHost parameter into an array of
 * host interop objects. DoWork asks for confirmation on each host and calls SuspendVmHost with
 * TimeoutSeconds and the Evacuate switch. It collects every non-null task it gets back. A
 * VimException for one host is written as a non-terminating error, so the other hosts are still
 * handled. The RunAsync switch is exposed only through the ShouldRunAsync override.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using Sdk.Util10Ps.BaseCmdlet;
   using System;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// The Suspend-VMHost cmdlet suspends the host to which the virtual machine is connected.
   /// </summary>
   /// <para type="description">
   /// The Suspend-VMHost cmdlet suspends the host to which the virtual machine is connected.  Suspend-VMHost detects if it is running on vCenter Server or ESX. 
   /// </para>
   [Cmdlet(VerbsLifecycle.Suspend, "VMHost", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VMHost))]
   public class SuspendVMHost : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Starts as DefaultVmHostValue.ArrayInstance rather than null, and holds that array until
      /// the parameter is bound.
      /// </summary>
      private VMHost[] _host = DefaultVmHostValue.ArrayInstance;
      /// <summary>
      /// 5 * 60 gives 300 seconds, which is used whenever -TimeoutSeconds is not given.
      /// </summary>
      private int _timeoutSeconds = 5 * 60; // set to the default timeout PowerOn in VI

      /// <summary>
      /// Takes hosts by position 0 or from the pipeline, also under the alias Host. The required
      /// check is declared through ViParameter instead of the Parameter attribute.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [Alias("Host")]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get
         {
            return _host;
         }

         set
         {
            _host = value;
         }
      }

      /// <summary>
      /// Passed to SuspendVmHost as the third argument, after the timeout.
      /// </summary>
      private bool _evacuate;
      [Parameter]
      public SwitchParameter Evacuate
      {
         get
         {
            return _evacuate;
         }

         set
         {
            _evacuate = value;
         }
      }

      /// <summary>
      /// ValidateRange makes PowerShell reject 0 and negative values at binding, so any value that
      /// reaches SuspendVmHost is at least 1.
      /// </summary>
      [Parameter]
      [ValidateRange(1, Int32.MaxValue)]
      public int TimeoutSeconds
      {
         get
         {
            return _timeoutSeconds;
         }

         set
         {
            _timeoutSeconds = value;
         }
      }

      private VIServer[] _server;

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
      /// DoWork in this class does not read this value, so RunAsync takes effect only through this
      /// override.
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
      /// Hands the base class the host objects and the name "VMHost", with isServerParameterObnOnly
      /// set to true.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // SuspendVMHost is relevant only to VMHosts. Conversion to VIObjectCoreInterop is required for BaseInteropParallelProcessingCmdlet
         moList = MoHelper.ConvertToVersion<VMHostInterop>(_host).ToArray();

         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var tasksCreated = new List<TaskInterop>();

         // The localized action message is looked up once per DoWork call and reused for every
         // host.
         var actionMessage = ResourceHelper.ResourceService.GetString(ResourceHelper.Strings.Core_SuspendVMHost_DoWork_ActionMessage);

         foreach (VMHostInterop vmHost in CommonUtil.DowncastList<VIObjectCoreInterop, VMHostInterop>(moList))
         {
            // With the default timeout, the action text reads as the message followed by ":
            // TimeoutSeconds: 300". A host the user declines gets no suspend call.
            if (ShouldProcess(vmHost.Name, actionMessage + ": " + GetSpecifiedParameters()))
            {
               try
               {
                  // The timeout and evacuate values are the same for every host in this call.
                  TaskInterop createdTask = client.ComputeResourceService.SuspendVmHost(vmHost, TimeoutSeconds, _evacuate);
                  if (createdTask != null)
                  {
                     tasksCreated.Add(createdTask);
                  }
               }
               catch (VimException vimException)
               {
                  // Reports the failure for this host and moves on to the next one.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }

         // Holds only non-null tasks, and is empty if every host was declined or failed.
         return tasksCreated;
      }

      #endregion

      #region Helper methods

      private string GetSpecifiedParameters()
      {
         System.Text.StringBuilder paramsBuilder = new System.Text.StringBuilder();
         // Formats the current TimeoutSeconds value, such as "TimeoutSeconds: 300", for the
         // confirmation prompt.
         paramsBuilder.AppendFormat("TimeoutSeconds: {0}", TimeoutSeconds);

         return paramsBuilder.ToString();
      }

      #endregion

   }
}
