namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Text;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Reboot the specified host or hosts.
   /// </summary>
   /// <para type="link">about_esxi_host</para>
   /// <para type="link">Add-VMHost</para>
   /// <para type="link">Disconnect-VMHost</para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">New-VMHost</para>
   /// <para type="link">Remove-VMHost</para>
   /// <para type="link">Set-VMHost</para>
   [Cmdlet(VerbsLifecycle.Restart,
           "VMHost",
           SupportsShouldProcess = true,
           ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VMHost))]
   public class RestartVMHost : BaseCmdlet
   {
      #region Public cmdlet Parameters

      /// <summary>
      /// <para type="description">
      /// The host or hosts to be restarted. The name of the host or the ID of the host is accepted as name.
      /// </para>
      /// </summary>
      [Parameter(Position = 0,
                 ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [Alias("Host")]
      public VMHost[] VMHost
      {
         get { return _host; }
         set { _host = value; }
      }

      /// <summary>
      /// As with the other host cmdlets, the default is an array instance from DefaultVmHostValue
      /// rather than null.
      /// </summary>
      private VMHost[] _host = DefaultVmHostValue.ArrayInstance;

      /// <summary>
      /// <para type="description">
      /// Indicates whether to force the operation for hosts that are not responding or that have running virtual machines.
      /// If false, the restart operation will not succeed for such hosts.
      /// If true, all running virtual machines will be shut down or suspended.
      /// Default value is false.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      private bool _force;

      [Parameter]
      public SwitchParameter Evacuate
      {
         get { return _evacuate; }
         set { _evacuate = value; }
      }

      private bool _evacuate;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      /// <summary>
      ///    <para type="description">Specifies whether this Cmdlet should yield execution to PowerShell while the task is in progress. If you specify this parameter, the Cmdlet will return the task immediately instead of monitoring its progress.</para>
      /// </summary>   
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private bool _runAsync;

      protected override bool ShouldRunAsync
      {
         get
         {
            return _runAsync;
         }
      }

      #endregion

      #region Implementation of abstract methods

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(VMHost) };
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // ToArray gives the base class a fixed list; the same connection rules as Remove-VMHost
         // apply, with Server used only to resolve names.
         moList = MoHelper.ConvertToVersion<VMHostInterop>(_host).ToArray();
         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Each host gets its own confirmation and its own try block, so a failure on one host is
      /// reported as a non-terminating error and the rest are still restarted.
      /// </summary>
      protected override List<Interop.V1.Task.TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var retVal = new List<Interop.V1.Task.TaskInterop>();

         var resetMsg = ResourceHelper.ResourceService.GetString("Core_RestartVMHost_DoWork_ActionMessage");

         foreach (var vmHost in CommonUtil.DowncastList<VIObjectCoreInterop, VMHostInterop>(moList))
         {
            // The confirmation text shows the Force setting, so the user can see whether running
            // VMs will be shut down or suspended before agreeing.
            if (ShouldProcess(vmHost.Name, resetMsg + ": " + GetSpecifiedParameters()))
            {
               try
               {
                  // Force and Evacuate are passed through unchanged; whether a host with running
                  // VMs can restart is decided by the service.
                  var task = client.ComputeResourceService.RestartVmHost(vmHost, Force, _evacuate);

                  // A null task is skipped so the base class monitors only tasks that exist; with
                  // RunAsync the returned tasks are output at once.
                  if (task != null)
                  {
                     retVal.Add(task);
                  }
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  _messageHelper.WriteNonTerminatingError(e);
               }
            }
         }

         return retVal;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Only Force appears in the confirmation text; Evacuate and RunAsync are left out.
      /// </summary>
      private string GetSpecifiedParameters()
      {
         StringBuilder sb = new StringBuilder();
         sb.AppendFormat("{0}: {1}", "Force", Force);
         return sb.ToString();
      }

      #endregion
   }
}
