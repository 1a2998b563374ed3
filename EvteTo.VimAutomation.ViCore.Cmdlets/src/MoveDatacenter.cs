using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

   /// <summary> 
   /// This cmdlet (command) moves a data center to the specified target inventory location. 
   /// </summary> 
   [Cmdlet("Move", "Datacenter", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Datacenter))]
   public class MoveDatacenter : Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// Moves data centers to a folder, each through the inventory service in DoWork.
      /// </summary>
      public MoveDatacenter() : base() {
         _opName = ResourceHelper.ResourceService.GetString("Core_MoveDatacenter_Ctor_OperationName");
      }

      #region Cmdlet Parameters

      private Datacenter[] _datacenter = DefaultDatacenterValue.ArrayInstance;

      /// <summary> 
      /// The data center(s) to move. 
      /// </summary> 
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof (Datacenter))]
      public Datacenter[] Datacenter {
         get { return this._datacenter; }
         set { this._datacenter = value; }
      }

      private VIContainer _destination;

      /// <summary> 
      /// The inventory object in which to place the data center. Supported types: folder. 
      /// </summary> 
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      [Alias("Location")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof (Folder), Critical = true)]
      public VIContainer Destination {
         get { return this._destination; }
         set { this._destination = value; }
      }

      private VIServer[] _server;

      /// <summary> 
      /// Specifies the vCenter Server systems on whose inventories you want to run the cmdlet. If no value is given to this 
      /// parameter, the command runs on the default servers. 
      /// For information about default servers,see the description of Connect-VIServer. 
      /// </summary> 
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get { return _server; } set { _server = value; } }

      /// <summary>
      /// With no Server value, the base class receives a null array and the connection choice is
      /// left to it.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter { get { return GetConnectionListFromParameter(Server); } }

      private bool _runAsync;

      /// <summary> 
      /// Allow the cmdlet to execute asynchronously. 
      /// </summary> 
      [Parameter(ParameterSetName="MoveDatacenterSet")]
      public SwitchParameter RunAsync { get { return _runAsync; } set { _runAsync = value; } }

      #endregion

      protected override bool ShouldRunAsync { get { return _runAsync; } }

      protected override bool TryValidateParameterListEx_OnProcessRecord() {
         // Checks the destination before any move, on every pipeline record, because only a folder
         // can hold a data center.
         SharedParameterHelper.TryValidateDatacenterParentContainer(MoHelper.ConvertToVersion<VIContainerInterop>(_destination));
         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // This name is passed to the base class with the object list, so it must stay exactly as
         // written, spelling included.
         parameterName = "Dataceter";
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_datacenter);
         // True marks Server as used only to resolve data center names, not as a filter on objects
         // that are already resolved.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();
         foreach (DatacenterInterop datacenter in CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, DatacenterInterop>(CommonUtil.NullToDefault(moList)))
         {
            if (ShouldProcess(datacenter.Name, _opName))
            {
               try
               {
                  TaskInterop task = client.InventoryService.MoveDatacenter(datacenter, _destination.ConvertToVersion<VIContainerInterop>(), ShouldRunAsync);
                  if (task != null)
                  {
                     tasks.Add(task);
                  }
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         return tasks;
      }

      protected override Type[] AffectedObjectTypes { get { return new[] { typeof(Datacenter) }; } }
   }
}
