using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// <para type="synopsis">Gets available host PCI devices for direct passthrough.</para>
   /// <para type="description">The Get-PassthroughDevice PowerCLI cmdlet can be used to retrieve the list of host PCI device that are available for direct passthrough. The retrieved passthrough devices can be used with the Add-PassthroughDevice PowerCLI cmdlet.</para>
   /// </summary>
   /// 
   /// <para type="link">about_Common_Parameters</para>
   /// <para type="link">New-VM</para>
   /// <para type="link">Get-PassthroughDevice</para>
   /// <para type="link">Add-PassthroughDevice</para>
   [Cmdlet(VerbsCommon.Get, "PassthroughDevice", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PassThroughDevice))]
   public class GetPassthroughDevice : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region fields
      private Template[] _template;
      private VirtualMachine[] _vm;
      private VMHost[] _vmHost;
      private PassthroughDeviceType _type;
      /// <summary>
      /// Tracks whether Type was bound at all, because the enum field alone cannot tell an explicit
      /// first value from an unset one.
      /// </summary>
      private bool _typeSpecified = false;
      private string[] _name;
      private string[] _id;
      private VIServer[] _server;
      #endregion
      #region parameters

      /// <summary>
      /// <para type="description">The VMs whose passthrough devices you want to get.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// <para type="description">The VMHosts whose passthrough devices you want to get.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">The Templates whose passthrough devices you want to get.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Template))]
      public Template[] Template
      {
         get { return _template; }
         set { _template = value; }
      }

      /// <summary>
      /// <para type="description">Type of the passthrough device. Possible values are: PCI and SriovDevicePool.</para>
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public PassthroughDeviceType Type
      {
         get { return _type; }
         set
         {
            _type = value;
            // Setting the flag here makes any explicit Type, including the enum's default value,
            // count as a filter.
            _typeSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">The name of the passthrough device you want to get. If you don't specify a name, the command returns all passthrough devices available for direct passthrough. You can use the wildcard character (*) to specify multiple passthrough devices.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">The ID that identifies the passthrough device you want to retrieve.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      [AllowEmptyString]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems or ESX hosts on which you want to 
      /// run the cmdlet. If no value is passed to this parameter, the command runs 
      /// on the default servers. For more information about default servers, see the 
      /// description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      public GetPassthroughDevice()
      {
         // Type is excluded from the parameter backup, and the setter flag above is how the worker
         // learns whether it was given.
         _parameterBackupHelper.SetPropertySkipList("Type");
         // Ids are kept in their full form, which the Id match in EndProcessingErrorHandled
         // compares against the device Uid.
         _uidDispatchHelper.SimplifyIds = false;
      }

      #region CmdletGetVirtualDevice overrides

      /// <summary>
      /// <para type="description">Specifies the type of affected objects.
      /// This type is used by the ShouldProcess method.
      /// Override this method if the cmdlet's affected objects are not Virtual Machine objects.</para>
      /// </summary>
      /// <returns>The type of the affected objects. Used by the ShouldProcess method.</returns>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// <para type="description">Converts the PowerCLI objects to the mo objects.</para>
      /// </summary>
      /// <param name="moList">List of either VMHost, Virtual Machine or Template objects's names.</param>
      /// <param name="parameterName">Name of the Powercli parameter.</param>
      /// <param name="isServerParameterObnOnly">Returns true if the server parameters have Obn transformation attribute only, false otherwise.</param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Hosts, VMs and templates are merged into one list, so a call with several of them
         // queries each object in turn.
         var moRes = new List<ViCore.Interop.V1.VIObjectCoreInterop>();
         var sb = new StringBuilder();
         if (_vmHost != null)
         {
            moRes.AddRange(MoHelper.ConvertToVersion<ViCore.Interop.V1.VIObjectCoreInterop>(_vmHost));
            sb.Append("VMHost,");
         }

         if (_vm != null)
         {
            moRes.AddRange(MoHelper.ConvertToVersion<ViCore.Interop.V1.VIObjectCoreInterop>(_vm));
            sb.Append("VM,");
         }

         if (_template != null)
         {
            moRes.AddRange(MoHelper.ConvertToVersion<ViCore.Interop.V1.VIObjectCoreInterop>(_template));
            sb.Append("Template,");
         }
         
         moList = moRes.ToArray();

         if (sb.Length > 0)
         {
            // Drops the trailing comma, so passing VMHost and VM gives the name "VMHost,VM".
            parameterName = sb.ToString().Substring(0, sb.Length - 1);
         }
         else
         {
            // An empty name is only reached when no source was given, which the validation below
            // then rejects.
            parameterName = "";
         }
         // Pipeline binding for VM and VMHost and Template is obn only (every obn type that can be bound to VM and VMHost and Template can be converted to VM and VMHost and Template respectively)
         isServerParameterObnOnly = true;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         base.TryValidateParameterListEx_OnProcessRecord();
         // At least one of VM, VMHost or Template is required; with none the cmdlet throws instead
         // of querying all devices.
         if (VM == null && VMHost == null && Template == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_GetPassthroughDevice_TryValidateParameterList_OnBeginProcessing",
               ErrorCategory.InvalidData,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService);
         }
         return true;
      }

      /// <summary>
      /// <para type="description">Executes service logic and returns objects to be passed to the output pipeline.</para>
      /// </summary>
      /// <param name="client">The currently connected client.</param>
      /// <param name="moList">The list of MOs that should be passed to the service for batch output retrieval.</param>
      /// <returns>A list of objects to be sent to the output stream.</returns>
      protected override List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // This cmdlet runs through ParallelConnectionExecutor, so work is done by
         // GetPassthroughDeviceWorker per connection and this override is not the path used.
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetPassthroughDeviceWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Each Id pattern is checked against everything written, by Uid or by Key, so an Id
         // matching nothing gets a not-found error even when other Ids matched.
         if (!CommonUtil.IsEmpty(_id))
         {
            foreach (var id in _id)
            {
               // Ids are matched case-insensitively as wildcards, so "*" matches any device that
               // was output.
               var wildcard = new WildcardPattern(id, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
               var isIdProcessed = false;
               foreach (PassThroughDevice device in _outputHelper.OutputCache.Values)
               {
                  if (!wildcard.IsMatch(device.Uid) && !wildcard.IsMatch(device.Key.ToString()))
                  {
                     continue;
                  }
                  isIdProcessed = true;
                  // One match is enough to count the Id as found; the rest of the cache is not
                  // scanned.
                  break;
               }
               if (!isIdProcessed)
                  _outputHelper.WriteNotFoundError("Uid or Key", id);
            }
         }
         // Name patterns that matched nothing are reported the same way, after the Id checks.
         _outputHelper.ReportErrorIfNotFound(Name, null);
         base.EndProcessingErrorHandled();
      }
      #endregion

   #region ParallelConnectionExecutor implementation

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Parameter values are copied into the worker at creation, so each connection's worker
         // sees the same filters.
         return new GetPassthroughDeviceWorker(
                                    outputSink: outputSink,
                                    connectionId: connectionId,
                                    moList: CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                                    type: _type,
                                    typeSpecified: _typeSpecified,
                                    name: _name,
                                    id: _id);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

   #endregion
   }

   public class GetPassthroughDeviceWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly PassthroughDeviceType _type;
      private readonly bool _typeSpecified;
      private readonly string[] _name;
      private readonly string[] _id;

      public GetPassthroughDeviceWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<ViCore.Interop.V1.VIObjectCoreInterop> moList,
         PassthroughDeviceType type,
         bool typeSpecified,
         string[] name,
         string[] id)
         : base(outputSink, connectionId, moList)
      {
         _type = type;
         _id = id;
         _name = name;
         _typeSpecified = typeSpecified;
      }

      protected override List<TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         foreach (ViCore.Interop.V1.VIObjectInterop obj in moList)
         {
            try
            {
               // Type is passed as null when it was not bound, so the service applies no type
               // filter.
               WriteOutput(Client.VirtualDeviceService.GetPassthroughDevice(obj, _name, _id, _typeSpecified ? _type : (PassthroughDeviceType?)null), true);
            }
            catch (VimException ex)
            {
               // An error for one object is passed to the error service and the loop goes on with
               // the next object.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         // Output is written directly, so no tasks are returned.
         return null;
      }
   }
}
