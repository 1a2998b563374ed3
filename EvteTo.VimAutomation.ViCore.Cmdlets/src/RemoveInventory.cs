/*
 * Removes inventory items of several kinds and confirms each one by its name. The
 * ObnArgumentTransformation accepts folders, datacenters, clusters, resource pools, hosts, virtual
 * machines, templates and vApps. The items are converted to interop objects. DoWork downcasts them
 * and calls InventoryService.RemoveInventory for each confirmed item, keeping only non-null tasks.
 * The RunAsync switch feeds ShouldRunAsync. A VimException is written as a non-terminating error,
 * so the remaining items are still processed.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
   using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

   [Cmdlet(VerbsCommon.Remove, "Inventory",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveInventory : BaseCmdlet {
      private InventoryItem[] _item = DefaultInventoryItemValue.ArrayInstance;
      /// <summary>
      /// This holds RunAsync as a plain bool, and the property converts it to and from
      /// SwitchParameter.
      /// </summary>
      private bool _runAsync;
      private VIServer[] _server;

      public RemoveInventory() {
         _opName =
            ResourceHelper.ResourceService.GetString(
               "Core_RemoveInventory_OperationName");
      }

      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Folder), typeof(Datacenter), typeof(Cluster),
         typeof(ResourcePool), typeof(VMHost), typeof(VirtualMachine), typeof(Template), typeof(VApp),
         Critical = true)]
      public InventoryItem[] Item {
         get { return _item; }
         set { _item = value; }
      }

      [Parameter]
      public SwitchParameter RunAsync {
         get { return (SwitchParameter)_runAsync; }
         set { _runAsync = (bool)value; }
      }
      /// <summary>
      /// Exposes the RunAsync switch, so DoWork passes it to RemoveInventory.
      /// </summary>
      protected override bool ShouldRunAsync => _runAsync;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }
      protected override Type[] AffectedObjectTypes => new[] { typeof(VirtualMachine),  typeof(Template), typeof(VMHost),
         typeof(Cluster), typeof(Datacenter), typeof(Folder), typeof(ResourcePool) };

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // ToArray materialises the converted sequence before it is handed out as the list.
         moList = MoHelper.ConvertToVersion<InventoryItemInterop>(Item).ToArray();
         parameterName = "Item";
         // Unlike RemoveFolder, this reports the flag as false.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// The connections come from the Server argument through the base helper.
      /// </summary>
      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter => GetConnectionListFromParameter(Server);

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
         var tasks = new List<TaskInterop>();
         foreach (InventoryItemInterop item in CommonUtil.DowncastList<VIObjectCoreInterop, InventoryItemInterop>(CommonUtil.NullToDefault(moList))) {
            // Uses the two-argument form, with the item name as target and the constructor's
            // _opName as the action.
            if (ShouldProcess(item.Name, _opName)) {
               try {
                  TaskInterop task = client.InventoryService.RemoveInventory(item, ShouldRunAsync);
                  // A call that returns no task adds nothing, so the returned list holds only real
                  // tasks.
                  if (task != null) {
                     tasks.Add(task);
                  }
               } catch (VimException ex) {
                  // The error is reported and the loop continues with the next item.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         return tasks;
      }
   }
}
