/*
 * Defines a PowerShell cmdlet that removes one or more hosts from their servers.
 * GetMoListFromCmdletParameter gives the base class the VMHost parameter in interop form. DoWork
 * receives a client and an object list. For each host it asks for confirmation, requests removal
 * through the compute resource service and collects any task returned. A VimException on one host
 * is reported as a non-terminating error, so the remaining hosts are still processed.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

   /// <summary>
   /// Remove a host or multiple hosts from their servers.
   /// </summary>
   /// <para type="link">about_esxi_host</para>
   /// <para type="link">Add-VMHost</para>
   /// <para type="link">Disconnect-VMHost</para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">New-VMHost</para>
   /// <para type="link">Set-VMHost</para>
   [Cmdlet(VerbsCommon.Remove,
           "VMHost",
           SupportsShouldProcess = true,
           ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveVMHost : BaseCmdlet
   {
      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">
      /// The host or hosts to be removed. The name of the host or the ID of the host is accepted as name.
      /// </para>
      /// </summary>
      [Parameter(Position = 0,
                 ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false, AcceptableType = typeof(VMHost))]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [Alias("Host")]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// Defaults to DefaultVmHostValue.ArrayInstance rather than null.
      /// GetMoListFromCmdletParameter converts whatever this field holds, including that default
      /// when the parameter is not bound.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Implementation of abstract methods

      /// <summary>
      /// Only VMHost is listed, matching the single object parameter converted below.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(VMHost) };
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Converts the public VMHost objects to their interop form, and the base class works with
         // this list.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         // The literal names the VMHost parameter, so renaming the property requires changing it
         // too.
         parameterName = "VMHost";
         // Set to true here, whereas SetAnnotation passes false for the same flag.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();
         // Each object is downcast to VMHostInterop after moList passes through
         // CommonUtil.NullToDefault. An empty list produces no iterations and an empty task list.
         foreach (VMHostInterop vmHost in CommonUtil.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, VMHostInterop>(CommonUtil.NullToDefault(moList)))
         {
            // ShouldProcess applies -WhatIf and -Confirm handling. With ConfirmImpact.High,
            // PowerShell prompts by default, and a declined host is skipped without error.
            if (ShouldProcess(vmHost.Name, ResourceHelper.ResourceService.GetString("Core_RemoveVmHost_DoWork_OperationName")))
            {
               try
               {
                  // ShouldRunAsync is inherited from the base class. The call may return null, and
                  // then nothing is added.
                  TaskInterop task = client.ComputeResourceService.RemoveVmHost(vmHost, ShouldRunAsync);
                  if (task != null)
                  {
                     tasks.Add(task);
                  }
               }
               catch (VimException ex)
               {
                  // Only VimException is caught. It is written as a non-terminating error and the
                  // loop moves on to the next host, while other exception types propagate out of
                  // DoWork.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         // Declined hosts, failed hosts and hosts that returned no task are absent, so this list
         // can be shorter than moList.
         return tasks;
      }

      #endregion
   }
}
