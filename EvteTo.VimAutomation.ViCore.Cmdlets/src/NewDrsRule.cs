using System;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using Cluster = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster;
using ClusterInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.ClusterInterop;
using DrsVMAffinityRule = EvteTo.VimAutomation.ViCore.Types.V1.Cluster.DrsVMAffinityRule;
using System.Collections.Generic;
using System.Management.Automation;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using VirtualMachineInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VirtualMachineInterop;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using Utilities;
   using Util10 = EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// The cmdlet creates a DRS rule.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "DrsRule", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low), OutputType(typeof(DrsVMAffinityRule))]
   public class NewDrsRule : BaseCmdlet
   {
      private Cluster _cluster;
      private string _name;
      /// <summary>
      /// A rule is enabled unless -Enabled:$false is passed.
      /// </summary>
      private bool _enabled = true;
      /// <summary>
      /// True asks for the VMs to run together on one host; false asks for them to run apart.
      /// </summary>
      private bool _keepTogether;
      private VirtualMachine[] _vm;

      private bool _runAsync;
      private VIServer[] _server;

      /// <summary>
      /// The name for the new DRS rule.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty()]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// DRS rule will be on Cluster.
      /// </summary> 
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Cluster))]
      [Utilities.ValidateNotDeprecatedArray]
      public Cluster Cluster
      {
         get { return _cluster; }
         set { _cluster = value; }
      }

      /// <summary>
      /// Indicates whether the new DRS rule is enabled.
      /// </summary> 
      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool Enabled
      {
         get { return _enabled; }
         set { _enabled = value; }
      }

      /// <summary>
      /// If the value is true, then the selected VMs will run on the same host.
      /// </summary> 
      [Parameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public bool KeepTogether
      {
         get { return _keepTogether; }
         set { _keepTogether = value; }
      }

      /// <summary>
      /// VM that will be present in the DRS rule
      /// </summary> 
      [Parameter]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// Running the cmdmlet in an asynchronous manner.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// Specifies the vCenter Server systems on which you want to run the cmdlet.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <inherited/>
      public override List<VIConnection> ConnectionListFromParameter
      {
         // Connections come from -Server when it is given.
         get { return GetConnectionListFromParameter(_server); }
      }

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// This method is used to provide the affected object(s).
      /// </summary>
      /// <param name="moList">The list in which the objects will be put.</param>
      /// <param name="parameterName">The name of the object type as displayed in WhatIf.</param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Cluster";
         moList = new List<Sdk.Interop.V1.VIObjectCoreInterop>();
         moList.Add(Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_cluster));

         // True means Server only resolves names; the cluster alone decides the connection.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Validates that no VM is given more than once.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         var vmNames = new List<string>();
         // This depends on VM being bound; ViParameter marks it mandatory.
         foreach (var virtualMachine in _vm)
         {
            // Duplicates are found by Id, so the same VM passed twice, even through different
            // objects, stops the cmdlet with a terminating error.
            if (vmNames.Contains(virtualMachine.Id))
            {
               // Each Contains call scans the whole list, so the check takes quadratic time in the
               // VM count, which stays small for a rule.
               throw ExceptionHelper.MakeDistributedTerminatingError<Types.V1.ErrorHandling.InvalidArgument>(ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_NewDrsRule_TryValidateParameterList_VMConflict", "VM"));
            }
            vmNames.Add(virtualMachine.Id);
         }
         return true;
      }

      /// <summary>
      /// Implements the core logic of the cmdlet. It gets all the cmdlet
      /// parameters from its caller and issues the request to the server.
      /// </summary>
      /// <param name="client">
      /// Client object which issues the requests.
      /// </param>
      /// <param name="moList">
      ///   The clusters on which DRS rule is being created.
      /// </param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // initialize default results
         List<TaskInterop> results = new List<TaskInterop>();

         string action = Resources.Strings.Core_NewDrsRule_DoWork_ActionCaption;
         // Single throws unless moList holds exactly one entry, which matches the one cluster
         // added in GetMoListFromCmdletParameter.
         ClusterInterop cluster = (ClusterInterop)moList.Single();
         
         try
         {
            string target = string.Format(Resources.Strings.Core_NewDrsRule_DoWork_ActionMessage, Resources.Strings.Core_NewDrsRule_OperationName, cluster.Name);
            if (ShouldProcess(target, target, action))
            {
               // ShouldRunAsync mirrors -RunAsync, so an async call returns the task without
               // waiting.
               var task = client.ComputeResourceService.NewDrsRule(cluster,
                                                                   _name,
                                                                   _enabled,
                                                                   _keepTogether,
                                                                   Util10.MoHelper.ConvertToVersion<VirtualMachineInterop>(_vm),
                                                                   ShouldRunAsync);
               if (task != null)
               {
                  results.Add(task);
               }
            }
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            // Server faults go through the instance message helper; any other exception is
            // reported with the connection id, so one failing server leaves the other connections
            // running.
            _messageHelper.WriteNonTerminatingError(ex);
         }
         catch (Exception ex)
         {
            MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
         }

         return results;
      }
   }
}
