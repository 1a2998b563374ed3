/*
 * Implements a Get-VirtualPortGroup cmdlet that collects the host, VM, switch, datacenter and tag
 * parameters into one object list. A GetVirtualPortGroupWorker runs for each connection and
 * queries the virtual network service with that list, the Name and Id filters and the
 * Standard/Distributed switches. Validation runs before any query: Standard together with
 * Distributed raises an error, and so does Distributed together with Tag. Distributed also writes
 * an obsolete warning. The RelatedObject parameter set skips the worker and expands related
 * objects directly. At the end, Name and Id values that matched no output are reported as not
 * found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BasePortGroup = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.VirtualPortGroupBaseInterop;
using Task = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using VIObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;
using TagInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Tagging.TagInterop;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VirtualPortGroup", DefaultParameterSetName = DEFAULT_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(new[] { typeof(VirtualPortGroupBase) })]
   public class GetVirtualPortGroup : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members

      // DEFAULT_PARAMETER_SET is the cmdlet's default set. ID_PARAMETER_SET takes only Id and
      // Server. RELATED_OBJECT_PARAM_SET makes ProcessRecordErrorHandled bypass the base
      // processing.
      private const string DEFAULT_PARAMETER_SET = "Default";
      private const string ID_PARAMETER_SET = "ById";
      private const string RELATED_OBJECT_PARAM_SET = "RelatedObjectParamSet";

      private VirtualSwitchBase[] _virtualSwithch;
      private VirtualMachine[] _vm;
      private Datacenter[] _datacenter;
      private string[] _name;
      private string[] _id;

      // Only one of these may be true; TryValidateParameterListEx_OnProcessRecord rejects both
      // together.
      private bool _distributed;
      private bool _standard;

      // Shared by both obsolete-warning methods, so each cmdlet instance writes at most one
      // obsolete warning, whether the parameter or a distributed object triggered it first.
      private bool _distributedObsoleteWarningPresented;
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      // In the Id set, the worker ignores Name, parent objects and tags. ReportErrorIfIdNotFound
      // later checks each literal Id against the output.
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// <para type="description">The vmhost parent of the given port group</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true, Position = 0)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
      [ProviderContext]
      [VmHostContextParameter]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }
      // PowerCLI uses a hack regarding the default values of the VMHost parameter, in order to optimize the perfomance of the Get-VirtualPortGroup cmdlet.
      // Because WS1.0 doesn't support ViPropertyName array (ExpandParametersHack) in the cmdlet attribute, we are using DefaultValueFactory.
      // The default value is not visible in the cmdlet attribute when the parameter value is null.                  
      private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;

      /// <summary>
      /// <para type="description">The virtual machine parent of the given port group</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// <para type="description">The virtual switch parent of the given port group</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(DistributedSwitch), typeof(VirtualSwitch), Critical = true, ContextPrincipalName = "VMHost", ContextOptional = true)]
      public VirtualSwitchBase[] VirtualSwitch
      {
         get { return _virtualSwithch; }
         set { _virtualSwithch = value; }
      }

      /// <summary>
      /// <para type="description">The name or names of the port groups to retrieve. The names support wildcards.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">The datacenter parent of the given port group</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Datacenter), Critical = true)]
      public Datacenter[] Datacenter
      {
         get { return _datacenter; }
         set { _datacenter = value; }
      }

      /// <summary>
      /// <para type="description">Indicates that the cmdlet should search only for standard network port groups.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter Standard
      {
         get { return _standard; }
         set { _standard = value; }
      }

      /// <summary>
      /// <para type="description">Indicates that the cmdlet should search only for distributed port groups.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter Distributed
      {
         get { return _distributed; }
         set { _distributed = value; }
      }

      /// <summary>
      /// <para type="description">The tags to filter the returned port groups.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(Tag), Critical = true)]
      public Tag[] Tag { get; set; }

      /// <summary>
      /// <para type="description">The vCenter Server systems to search for the given port group.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">The Related Object that is used to query information.</para>
      /// </summary>
      [Parameter(
         Mandatory = true,
         ParameterSetName = RELATED_OBJECT_PARAM_SET,
         ValueFromPipeline = true)]
      public VirtualPortGroupRelatedObjectBase[] RelatedObject
      {
         get; set;
      }

      #endregion

      #region Constructors

      // Replaces the base binder with CustomParameterBinder so host context binding can be turned
      // off when VM or VirtualSwitch is given. The binder needs this back reference to read those
      // two parameters.
      public GetVirtualPortGroup()
         : base()
      {
         _parameterBinder = new CustomParameterBinder(_parameterHelper);
         _parameterBinder.Cmdlet = this;
         _uidDispatchHelper.SimplifyIds = false;
      }

      #endregion

      #region Base cmdlet overrides

      // Null means no affected object types are declared; the cmdlet only reads.
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      // Merges every parent and tag parameter into one list that becomes the worker's moList. It
      // also joins the names of the parameters used, so VM plus Tag gives "VM, Tag". An empty list
      // becomes null, meaning no parent filter.
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         List<VIObjectCore> voList = new List<VIObjectCore>();

         parameterName = "";

         // The VMHost default placeholder is excluded, so an unset VMHost adds no hosts as
         // parents.
         if (_vmHost != null && !ParameterBinder.IsDefaultValue(_vmHost))
         {
            voList.AddRange(_vmHost);
            parameterName = "VMHost";
         }

         if (_vm != null)
         {
            voList.AddRange(_vm);
            parameterName += (parameterName == "") ? "VM" : ", VM";
         }

         if (_virtualSwithch != null)
         {
            voList.AddRange(_virtualSwithch);
            parameterName += (parameterName == "") ? "VirtualSwitch" : ", VirtualSwitch";
         }

         if (_datacenter != null)
         {
            voList.AddRange(_datacenter);
            parameterName += (parameterName == "") ? "Datacenter" : ", Datacenter";
         }

         // Tags share the list with the parents; GetVirtualPortGroupWorker.DoWork separates them
         // again by type.
         if (!CommonUtil.IsEmpty(Tag))
         {
            voList.AddRange(Tag);
            parameterName += (parameterName == "") ? "Tag" : ", Tag";
         }

         moList = (voList.Count == 0) ? null : MoHelper.ConvertToVersion<VIObjectCoreInterop>(voList);
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      #endregion

      #region ParallelConnectionExecutor overrides

      // Runs for each record. Standard together with Distributed is contradictory, so it throws a
      // client-side invalid operation error instead of returning false.
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (_distributed && _standard)
         {
            throw ExceptionHelper.CreateClientSideException("Core_GetVirtualSwitch_TryValidateParameterList_StandardDistributedSpecified",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService);
         }

         return true;
      }

      /// <summary>
      /// Validate the parameters of the cmdlet.  Parameter validation is done on all
      /// connections and before obtaining any ManagedObjectReferences or trying to do work.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Base validation runs first, before the Distributed checks.
         base.TryValidateParameterList_OnBeginProcessing();

         if (_distributed)
         {
            // The warning is written before the Tag check, so it still appears when the call then
            // fails.
            ShowObsoleteWarningForDistributedParameter();

            // Tag combined with Distributed is rejected as an invalid Tag argument.
            if (!CommonUtil.IsEmpty(Tag))
            {
               throw ViCore.Util10.ExceptionHelper
                  .NewInvalidArgument("ViCore_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_TagAndDistributedParametersSpecified",
                                      "Tag");
            }
         }
      }

      /// <summary>
      /// Show obsolete warning for Distributed cmdlet parameter
      /// </summary>      
      private void ShowObsoleteWarningForDistributedParameter()
      {
         if (!_distributedObsoleteWarningPresented)
         {
            MessageHelper.WriteObsoleteWarning(Strings.Core_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_DistributedObsolete, false);
            _distributedObsoleteWarningPresented = true;
         }
      }

      /// <summary>
      /// Show obsolete warning for Distributed port groups
      /// </summary>      
      private void ShowObsoleteWarningForDistributedPortgroups()
      {
         if (!_distributedObsoleteWarningPresented)
         {
            MessageHelper.WriteObsoleteWarning(Strings.Core_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_DistributedObjectObsolete, false);
            _distributedObsoleteWarningPresented = true;
         }
      }

      // Throws unconditionally; the query is done by the GetVirtualPortGroupWorker instances built
      // in CreateWorker.
      protected override List<Task> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVirtualPortGroupWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Not-found checks for Id and then Name run before the base end processing.
         ReportErrorIfIdNotFound();
         _outputHelper.ReportErrorIfNotFound(Name);
         base.EndProcessingErrorHandled();
      }

      // Writes a not-found error for each literal Id that matches no object in the output cache.
      // Ids containing wildcard characters are skipped and never produce this error. Standard
      // VirtualPortGroup objects are compared by Uid, and every other cached object by Id.
      private void ReportErrorIfIdNotFound()
      {
         if (Id != null)
         {
            var managedRefIdPropertyInfo = typeof(VIObject).GetProperty("Id");
            var cloudRefIdPropertyInfo = typeof(VIObjectCore).GetProperty("Uid");

            foreach (var singleId in Id)
            {
               if (!WildcardPattern.ContainsWildcardCharacters(singleId))
               {
                  // With no wildcard characters the pattern is a case-insensitive exact match, so
                  // "pg-1" matches "PG-1" but not "pg-10".
                  var wcPattern = new WildcardPattern(singleId, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
                  bool show = false;
                  foreach (var cachedValue in _outputHelper.OutputCache.Values)
                  {
                     var currentValue = cachedValue is VirtualPortGroup
                        ? (string)cloudRefIdPropertyInfo.GetValue(cachedValue, null)
                        : (string)managedRefIdPropertyInfo.GetValue(cachedValue, null);

                     if (wcPattern.IsMatch(currentValue))
                     {
                        show = true;
                        break;
                     }
                  }

                  if (!show)
                  {
                     _outputHelper.WriteNotFoundError("Id", singleId);
                  }
               }
            }
         }
      }

      #endregion

      #region ParallelConnectionExecutor members

      // Called with each connection's object list. The list is down-cast to the ViCore interop
      // type and passed with the Name, Id and switch filters. Tags are not passed separately
      // because they already travel inside moList.
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVirtualPortGroupWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList), _name, _distributed, _standard, _id);
      }

      // The first DistributedPortGroup written triggers the object obsolete warning, unless the
      // Distributed parameter already produced one.
      public void WriteOutput(object obj)
      {
         if (obj is DistributedPortGroup)
         {
            ShowObsoleteWarningForDistributedPortgroups();
         }

         WriteObject(obj);
      }

      // In the RelatedObject set, each VirtualPortGroupRelatedObject is expanded into its port
      // groups and written through WriteOutput. Other VirtualPortGroupRelatedObjectBase types are
      // skipped silently. The other parameter sets use the base processing.
      protected override void ProcessRecordErrorHandled()
      {
         if (ParameterSetName == RELATED_OBJECT_PARAM_SET)
         {
            try
            {
               foreach (var relatedObject in RelatedObject)
               {
                  if (relatedObject is VirtualPortGroupRelatedObject)
                  {
                     try
                     {
                        foreach (var portGroup in (relatedObject as VirtualPortGroupRelatedObject).ToVirtualPortGroup())
                        {
                           WriteOutput(portGroup);
                        }
                     }
                     catch (VimException e)
                     {
                        // A VimException from one related object goes to the error service, so the
                        // remaining related objects are still processed.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                     }
                  }
               }
            }
            catch (Exception e)
            {
               // Any other exception ends the whole loop and goes to the cmdlet's exception
               // handling.
               ProcessException(e);
            }
         }
         else
         {
            base.ProcessRecordErrorHandled();
         }
      }

      #endregion

      #region Custom parameter binder for Get-VirtualPortGroup

      // Tells the base binder to bind the host context parameter except when VM or VirtualSwitch
      // is set.
      private class CustomParameterBinder : ParameterBinder
      {
         public CustomParameterBinder(ParameterHelper parameterHelper) : base(parameterHelper)
         { }

         protected override bool ShouldBindHostContextParameter()
         {
            var shouldBind = true;

            // Cmdlet is assigned in the GetVirtualPortGroup constructor, so this cast reads that
            // instance's parameters.
            if ((Cmdlet as GetVirtualPortGroup).VM != null || (Cmdlet as GetVirtualPortGroup).VirtualSwitch != null)
            {
               shouldBind = false;
            }

            return shouldBind;
         }
      }

      #endregion
   }

   /// <summary>
   /// Runs the query on one connection with the filters captured at construction. It writes results
   /// itself and returns no tasks.
   /// </summary>
   public class GetVirtualPortGroupWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string[] _name;
      private readonly string[] _id;
      private readonly bool _distributed;
      private readonly bool _standard;
      public GetVirtualPortGroupWorker(ThreadSafeList outputSink, string connectionId, List<ViCore.Interop.V1.VIObjectCoreInterop> moList, string[] name, bool distributed, bool standard, string[] id) :
         base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _standard = standard;
         _distributed = distributed;
      }

      /// <summary>
      /// Splits moList into tags and parent objects, then runs one of two queries: by Id, or by
      /// name, parents and tags.
      /// </summary>
      protected override List<Task> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var parentMoList = new List<VIObjectInterop>();
         var tags = new List<TagInterop>();
         if (moList != null)
         {
            foreach (VIObjectInterop item in moList)
            {
               if (item is TagInterop)
               {
                  tags.Add(item as TagInterop);
               }
               else
               {
                  parentMoList.Add(item);
               }
            }
         }
         // An empty parent list is turned into null before it reaches the service.
         parentMoList = parentMoList.Count > 0 ? parentMoList : null;

         // While retrieving by id we want to hide errors for those port groups
         // we can't find but continue with whatever we can find.
         if (!CommonUtil.IsEmpty(_id))
         {
            // The collecting callback is active only while the Id query is enumerated and ends
            // with the using block.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
            {
               // The Id query ignores Name, parents and tags. The fourth argument is always true,
               // and the fifth is the result of the API version 4.0 check.
               foreach (BasePortGroup portGroup in Client.VirtualNetworkService.GetVirtualPortGroup(null,
                  _id,
                  null,
                  true,
                  Client.ConnectivityService.IsApiVersionSupported(4, 0)))
               {
                  WriteOutput(portGroup);
               }
            }

            // Returns null because results go out through WriteOutput and no tasks are created.
            return null;
         }

         // The two boolean arguments follow from the switches. With neither set they are true and
         // the API 4.0 check. Standard alone gives true, false, and Distributed alone gives false,
         // true. The cmdlet rejects both together during validation. Tags are converted and passed
         // even when the list is empty.
         foreach (var portGroup in Client.VirtualNetworkService.GetVirtualPortGroup(_name,
            null,
            parentMoList,
            !(_standard || _distributed) || _standard,
            !(_standard || _distributed) ? Client.ConnectivityService.IsApiVersionSupported(4, 0) : _distributed,
            MoHelper.ConvertToVersion<TagInterop>(tags)))
         {
            WriteOutput(portGroup);
         }

         return null;
      }
   }
}
