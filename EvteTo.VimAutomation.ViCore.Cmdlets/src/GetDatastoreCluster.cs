using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1.VMODL;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Version;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.Sdk.Util10;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Retrieves information about datastore clusters.</para>
   /// <para type="description">The Get-DatastoreCluster cmdlet retrieves information about datastore clusters from your datacenter</para>
   /// <para type="description">If you specify no parameter for this cmdlet, it returns all datastore clusters from all Datacenters, folders, and VMs you can access in the current inventory.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-DatastoreCluster -Name DataCluster</code>
   ///   <para>This command returns information about datastore cluster DataCluster</para>
   /// </example>
   /// /// <example>
   ///   <code>PS C:\> Get-DatastoreCluster -Name DataCluster -Location DC-123</code>
   ///   <para>This command returns information about datastore cluster DataCluster in location DC-123</para>
   /// </example>
   /// /// <example>
   ///   <code>PS C:\> Get-DatastoreCluster -Name DataCluster -Tag TestTag</code>
   ///   <para>This command returns list of datastore clusters which have name DataCluster and which have attached tag TestTag</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "DatastoreCluster", DefaultParameterSetName = DEFAULT_PARAMETER_SET,
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(DatastoreCluster))]
   public class GetDatastoreCluster : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Constants

      protected const string DEFAULT_PARAMETER_SET = "Default";
      private const string RELATED_OBJECT_PARAMETER_SET = "RelatedObject";

      #endregion

      #region Parameters

      private string[] _id;
      /// <summary>
      /// <para type="description">ManagedObjectID of the datastore cluster</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      private string[] _name;
      /// <summary>
      /// <para type="description">The names of the datastore clusters to retrieve. Accepts wildcard characters.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      private VIContainer[] _location;
      /// <summary>
      /// <para type="description">The location to search the datastore cluster for. 
      /// Can use the virtual infrastructure provider EvteTo.VimAutomation.NET to  
      /// search for inventory items such as folders or datacenters. </para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
          new[] { typeof(Folder), typeof(Datacenter) },
          Critical = true)]
      public VIContainer[] Location
      {
         get { return _location; }
         set { _location = value; }
      }

      private VirtualMachine[] _vm;
      /// <summary>
      /// <para type="description">The virtual machine to search for.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
          new[] { typeof(VirtualMachine) },
          Critical = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      private Template[] _template;
      /// <summary>
      /// <para type="description">The virtual machine template to search for.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
          new[] { typeof(Template) },
          Critical = true)]
      public Template[] Template
      {
         get { return _template; }
         set { _template = value; }
      }

      private Datastore[] _datastore;
      /// <summary>
      /// <para type="description">The specific Datastore from which to list Datastore Cluster(s).</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
          new[] { typeof(Datastore) },
          Critical = true)]
      public Datastore[] Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }

      /// <summary>
      /// <para type="description">The tag that the datastore cluster(s) must be associated with.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(Tag) }, Critical = true)]
      public Tag[] Tag { get; set; }

      /// <summary>
      /// The related datastore cluster(s).
      /// </summary>
      [Parameter(ParameterSetName = RELATED_OBJECT_PARAMETER_SET, Position = 0, Mandatory = true, ValueFromPipeline = true)]
      public DatastoreClusterRelatedObjectBase[] RelatedObject { get; set; }

      private VIServer[] _server;
      /// <summary>
      /// <para type="description">The server(s) from which to retrieve objects.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      #region Abstract methods implementation

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return BaseCmdlet.GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Related objects from Location, VM, Template, Datastore and Tag are merged into one list.
      /// moList is null, not empty, when none of them was given, and the worker treats null as
      /// "search everything".
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         var relatedMoList = new List<VIObjectCore>();

         parameterName = "";

         if (Location != null)
         {
            relatedMoList.AddRange(Location);
            parameterName += "Location, ";
         }

         if (VM != null)
         {
            relatedMoList.AddRange(VM);
            parameterName += "VM, ";
         }

         if (Template != null)
         {
            relatedMoList.AddRange(Template);
            parameterName += "Template, ";
         }

         if (Datastore != null)
         {
            relatedMoList.AddRange(Datastore);
            parameterName += "Datastore, ";
         }

         if (Tag != null)
         {
            relatedMoList.AddRange(Tag);
            parameterName += "Tag, ";
         }

         // This removes the trailing ", " so that, for example, "Location, VM, " becomes
         // "Location, VM".
         if (parameterName.Length != 0)
         {
            parameterName = parameterName.TrimEnd(',', ' ');
         }

         moList = relatedMoList.Count > 0 ? EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(relatedMoList) : null;
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Locations that are not a Folder or Datacenter get a non-terminating error and are dropped,
      /// and the valid ones replace _location. Binding fails only when every supplied location is
      /// invalid. For example, two datacenters and one host leave two locations and one error.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (!CommonUtil.IsEmpty(_location))
         {
            List<VIContainer> validContainers = new List<VIContainer>();
            foreach (VIContainer container in _location)
            {
               if ((container is Folder) || (container is Datacenter))
               {
                  validContainers.Add(container);
                  continue;
               }

               InvalidArgument err = new InvalidArgument("Core_GetDatastoreCluster_TryValidateParameterList_OnProcessRecord_InvalidLocation",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  Strings.Core_GetDatastoreCluster_TryValidateParameterList_OnProcessRecord_InvalidLocation,
                  VimExceptionSeverity.Error,
                  container,
                  null, null, null, null, null, null);
               _messageHelper.WriteNonTerminatingError(err);
            }

            if (CommonUtil.IsEmpty(validContainers))
            {
               throw new ParameterBindingException("Location cannot be empty.");
            }
            else
            {
               _location = validContainers.ToArray();
            }
         }

         return true;
      }

      /// <summary>
      /// The worker method for ProcessRecord.
      /// The method is protected to allow the unit testing framework to call it.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         // If ParameterSet is related object retrieval: 
         //  Use the embedded related datastore cluster 
         //  object to retrieve the target object.
         if (ParameterSetName == RELATED_OBJECT_PARAMETER_SET)
         {
            foreach (DatastoreClusterRelatedObjectBase obj in RelatedObject)
            {
               DatastoreClusterRelatedObject vmUniqueRelated = obj as DatastoreClusterRelatedObject;
               if (vmUniqueRelated != null)
               {
                  try
                  {
                     foreach (DatastoreCluster vm in vmUniqueRelated.ToDatastoreCluster())
                     {
                        WriteObject(vm);
                     }
                  }
                  catch (VimException vimEx)
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
                  }
               }
            }
            // The base processing is skipped here, so the per-connection worker never runs for
            // related-object input.
            return;
         }

         // Default behavior
         base.ProcessRecordErrorHandled();
      }

      /// <summary>
      /// Overwrite Do method since the method cannot be implemented in a simple form which takes in WCF 
      /// objects and returns the output of the target operation.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> refs)
      {
         // Retrieval runs through CreateWorker and the worker's DoWork, one per connection. This
         // override is not expected to be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetDatastoreClusterWorker class");
      }

      /// <summary>
      /// The worker method for EndProcessing.
      /// The method is protected to allow the unit testing framework to call it.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Check that names were not typed wrongly
         _outputHelper.ReportErrorIfNotFound(Name);
         // Each Id is matched against the Id property of the written objects. A name or id that
         // produced no output is reported as not found.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(EvteTo.VimAutomation.Sdk.Types.V1.VIObject).GetProperty("Id"));

         base.EndProcessingErrorHandled();
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Id and Name are passed raw, and the worker filters by them on the server side.
         // Location, VM, Template, Datastore and Tag arrive through moList instead.
         return new GetDatastoreClusterWorker(outputSink, connectionId, CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList), _id, _name);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   /// <summary>
   /// One instance runs per server connection, and its output goes to the shared thread-safe sink.
   /// </summary>
   public class GetDatastoreClusterWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region private members

      // input parameters

      private readonly string[] _id;
      private readonly string[] _name;

      #endregion

      public GetDatastoreClusterWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList,
         string[] id, string[] name) : base(outputSink, connectionId, moList)
      {
         _id = id;
         _name = name;
      }

      /// <summary>
      /// Two independent passes run in order: one by Id, then one by related objects or name. A
      /// VimException in the first is processed and the second still runs, so Id and related-object
      /// results can both be written.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         try
         {
            // get by id
            if (!CommonUtil.IsEmpty(_id))
            {
               // While this scope is open, ManagedObjectNotFound errors for unknown ids are
               // collected by the callback instead of ending the stream. Unmatched ids are then
               // reported at EndProcessing through ReportErrorIfNotFound(Id).
               using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
               {
                  foreach (var datastoreCluster in Client.StorageService.GetDatastoreClusterStream(_id, _name))
                  {
                     WriteOutput(datastoreCluster);
                  }
               }
            }
         }
         catch (VimException vimException)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
         }

         try
         {
            // get by related object, name or nothing  
            if (!CommonUtil.IsEmpty(moList) || CommonUtil.IsEmpty(_id))
            {
               if ((moList != null))
               {
                  var objList = new List<VIObjectInterop>();
                  var tagsList = new List<TagInterop>();

                  // Tags are split off because they filter the result stream after retrieval
                  // rather than being used as search roots.
                  foreach (VIObjectInterop mo in moList)
                  {
                     if (mo is TagInterop)
                        tagsList.Add((TagInterop)mo);
                     else
                        objList.Add(mo);
                  }

                  // When only tags were given, objList is empty, so every cluster matching the
                  // name is fetched and then narrowed by the tags.
                  var allDatastoreClustersByRelatedObject = CommonUtil.HasValue(objList) ?
                     GetDatastoreClusterStream(objList, _name) : Client.StorageService.GetDatastoreClusterStream((VIObjectInterop[])null, _name);
                  foreach (var item in Client.InventoryService.TaggingService.FilterStreamByTag<DatastoreClusterInterop>(allDatastoreClustersByRelatedObject, tagsList))
                  {
                     WriteOutput(item);
                  }
               }
               else // no related object and no name -> will return all datastore clusters
               {
                  foreach (var datastoreCluster in Client.StorageService.GetDatastoreClusterStream((VIObjectInterop[])null, _name))
                  {
                     WriteOutput(datastoreCluster);
                  }
               }

            }
         }
         catch (VimException vimException)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
         }

         return null;
      }

      /// <summary>
      /// Each related object is queried on its own and its stream is wrapped in an
      /// ErrorHandledStream. This keeps one failing object from stopping results for the rest. A
      /// cluster reachable from two objects can be yielded twice.
      /// </summary>
      private IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(List<VIObjectInterop> relatedObjectList, string[] name)
      {
         foreach (var item in relatedObjectList)
         {
            var errorHandledStream = new ErrorHandledStream<DatastoreClusterInterop>(Client.StorageService.GetDatastoreClusterStream(new[] { item }, name));
            foreach (var hda in errorHandledStream)
            {
               yield return hda;
            }
         }
      }
   }
}
