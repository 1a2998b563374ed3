using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using ParameterBinder = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.ParameterBinder;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Retrieves the specified datastore.
   /// </summary>
   [Cmdlet(VerbsCommon.Get,
      "Datastore",
      ConfirmImpact = ConfirmImpact.None,
      DefaultParameterSetName = "Default")]
   [OutputType(new Type[] { typeof(Datastore) })]
   public class GetDatastore :
      Util10Ps.BaseCmdlet.BaseCmdlet,
      ParallelConnectionExecutor
   {
      #region Parameters

      /// <summary>
      /// Specifies the vCenter Server system connections on which to run the cmdlet.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(
         new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Precalculated list of connections from the "Server" parameter or default connections.
      /// Used for Parallel Invokation. Currently there is no good way to get the default connections
      /// after cmdlet executioen has started in the parallel mode.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Specifies Id of datastore to retrieve.
      /// </summary>
      [Parameter(ParameterSetName = BYID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// Specifies the name that is assigned to the datastore object.
      /// If you don't specify this parameter, the cmdlet retrieves all datastores.
      /// </summary>
      [Parameter(
         Position = 0,
         ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         // An omitted Name reads as a single "*" pattern, so the not-found report and the worker
         // name filter treat it as match-all.
         get { return this._name ?? new string[] { "*" }; }
         set { _name = value; }
      }

      /// <summary>
      /// Retrieves datastores from the specified location.
      /// The location can be datacenter or datastore cluster.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
         new Type[] { typeof(Datacenter),
                      typeof(Folder),
                      typeof(DatastoreCluster) }, Critical = true)]
      [Alias(new string[] { "Datacenter" })]
      public VIObject[] Location
      {
         get { return _location; }
         set
         {
            _location = value;
            // A Location given while RelatedObject still holds its default placeholder clears the
            // placeholder, so the worker sees no related objects only when neither parameter was
            // really supplied.
            if (ParameterBinder.IsDefaultValue(_relatedObject))
            {
               _relatedObject = null;
            }
         }
      }

      /// <summary>
      /// Retrieves datastores from the specified location. The location can be a VM, Datacenter, VMHost, VirtualDisk, WIFolder, DatastoreCluster.
      /// </summary>
      [Parameter(ValueFromPipeline=true, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Alias(new string[] { "VM", "VMHost", "Host", "Entity" })]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
         new Type[] { typeof(Datacenter),
                      typeof(VMHost),
                      typeof(VirtualMachine),
                      typeof(Folder),
                      typeof(DatastoreCluster),
                      typeof(Cluster) }, Critical = true)]
      [ProviderContext(AcceptableType = typeof(Datacenter))]
      [ProviderContext(AcceptableType = typeof(Folder))]
      [ProviderContext(AcceptableType = typeof(DatastoreCluster))]
      [ProviderContext(AcceptableType = typeof(VMHost))]
      [ProviderContext(AcceptableType = typeof(VirtualMachine))]
      [ProviderContext(AcceptableType = typeof(Cluster))]
      public DatastoreRelatedObjectBase[] RelatedObject
      {
         get { return _relatedObject; }
         set { _relatedObject = value; }
      }

      /// <summary>
      /// Forces the cmdlet to retrieve the latest information about the specified datastore from VC Server.
      /// </summary>
      [Parameter]
      public SwitchParameter Refresh
      {
         get { return _refresh; }
         set { _refresh = value; }
      }

      /// <summary>
      /// Specifies the name of the tag to retrieve the tag to retrieve the datastores that have it.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ObnArgumentTransformation(
         new Type[] { typeof(Tag) }, Critical = true)]
      public Tag[] Tag { get; set; }

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly
      )
      {
         List<VIObjectCore> objList = new List<VIObjectCore>();

         parameterName = "";

         // Only inventory-backed related objects go to the server query; DatastoreRelatedObject
         // entries are resolved locally in ProcessRecordErrorHandled instead.
         VIObjectCoreInterop[] relatedObjectList = (_relatedObject == null) ? null :
            Array.ConvertAll<DatastoreRelatedObjectBase, VIObjectCoreInterop>(
               Array.FindAll<DatastoreRelatedObjectBase>(
               _relatedObject, (obj) => { return obj is VirtualMachine || obj is VMHost || obj is Datacenter || obj is Folder || obj is DatastoreCluster || obj is HardDisk || obj is Cluster; }
            ),
            (input) => { return input as VIObjectCoreInterop; }
      );

         if (this.Location != null)
         {
            objList.AddRange(this.Location);
            parameterName += "Location, ";
         }

         if (relatedObjectList != null)
         {
            objList.AddRange((IEnumerable<VIObjectCore>)relatedObjectList);
            parameterName += "RelatedObject, ";
         }

         if (!CommonUtil.IsEmpty(this.Tag))
         {
            objList.AddRange((IEnumerable<VIObjectCore>)Tag);
            parameterName += "Tag, ";
         }

         // Drops the trailing ", " left by the last append, so "Location, Tag, " becomes
         // "Location, Tag".
         if (parameterName.Length > 0)
         {
            parameterName = parameterName.Substring(0, parameterName.Length - 2);
         }

         // An empty list is passed on as null rather than as an empty collection.
         if (objList.Count > 0)
         {
            moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(objList);
         }
         else
         {
            moList = null;
         }
         isServerParameterObnOnly = false;
      }

      #endregion

      /// <summary>
      /// Affected object types for the cmdlet.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }
      #region Fields
      private VIServer[] _server;
      private string[] _name;
      // Starts as the default placeholder rather than null, so the Location setter can tell
      // whether RelatedObject was bound explicitly.
      private DatastoreRelatedObjectBase[] _relatedObject = DefaultDatastoreRelatedObjectBaseValue.ArrayInstance;
      private VIObject[] _location;
      private const string DEFAULT_PARAMETER_SET = "Default";
      private const string BYID_PARAMETER_SET = "ById";
      private bool _refresh = false;
      private string[] _id;
      #endregion
      public GetDatastore()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_GetDatastore_Ctor_OperationName");
      }
      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> refs
      )
      {
         // Per-connection work runs through GetDatastoreWorker created by CreateWorker, so this
         // override is not expected to be reached.
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetDatastoreWorker class");
      }
      protected override void EndProcessingErrorHandled()
      {
         // Runs after all records, so an Id or Name pattern that matched nothing on any connection
         // is reported once.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, (PropertyInfo)null);

         base.EndProcessingErrorHandled();
      }
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         bool canOperate = true;

         List<DatastoreRelatedObjectBase> relatedObjList = new List<DatastoreRelatedObjectBase>();
         if (ParameterBinder.IsDefaultValue(_relatedObject))
            _relatedObject = null;
         // Unsupported related objects are reported one by one and dropped; the cmdlet can still
         // run if at least one valid entry remains.
         if (!CommonUtil.IsEmpty(_relatedObject))
         {
            foreach (DatastoreRelatedObjectBase obj in _relatedObject)
            {
               // Same set of types as the filter in GetMoListFromCmdletParameter; a type added
               // here must be added there too or it is validated but never queried.
               if ((obj is VirtualMachine) || (obj is VMHost) || (obj is Datacenter) || (obj is Folder) || (obj is DatastoreCluster) || (obj is HardDisk) || (obj is Cluster))
               {
                  relatedObjList.Add(obj);
               }
               else if (obj is DatastoreRelatedObject)
               {
                  relatedObjList.Add(obj);
               }
               else
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  (VimException)ExceptionHelper.NewInvalidArgument(
                     "Core_GetDatastore_TryValidateParameterListEx_OnProcessRecord_RelatedObjectUnsupportedType",
                     "RelatedObject",
                     obj.GetType().Name
                  )
               );
               }
            }
            if (relatedObjList.Count > 0)
            {
               _relatedObject = relatedObjList.ToArray();
            }
            else
            {
               // Every entry was rejected, so this record produces no output instead of falling
               // back to an unfiltered query.
               _relatedObject = null;
               canOperate = false;
            }
         }

         List<VIObject> locationList = new List<VIObject>();

         if (_location != null)
         {
            foreach (VIObject obj in _location)
            {
               // Location accepts fewer types than RelatedObject: only datacenters, folders and
               // datastore clusters.
               if ((obj is Datacenter) || (obj is Folder) || (obj is DatastoreCluster))
               {
                  locationList.Add(obj);
               }
               else
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  (VimException)ExceptionHelper.NewInvalidArgument(
                     "Core_GetDatastore_TryValidateParameterListEx_OnProcessRecord_LocationUnsupportedType",
                     "Location",
                     obj.GetType().Name
                  )
               );
               }
            }
            if (locationList.Count > 0)
            {
               _location = locationList.ToArray();
            }
            else
            {
               // As with RelatedObject, a Location list with no valid entry stops this record
               // rather than widening the search.
               _location = null;
               canOperate = false;
            }
         }

         return canOperate;
      }

      protected override void ProcessRecordErrorHandled()
      {
         // The base call runs first; local DatastoreRelatedObject entries are then expanded here,
         // outside the parallel per-connection workers.
         base.ProcessRecordErrorHandled();
         try
         {
            DatastoreRelatedObject[] drcs = _relatedObject == null ? null : Array.ConvertAll<DatastoreRelatedObjectBase, DatastoreRelatedObject>(
               Array.FindAll<DatastoreRelatedObjectBase>(
               _relatedObject, (obj) => { return obj is DatastoreRelatedObject; }), (input) => { return input as DatastoreRelatedObject; });

            if (drcs != null)
            {
               // Matching uses the raw _name, so an omitted Name yields the matchers for a null
               // value instead of the "*" default from the property.
               List<WildcardPattern> matchers = Sdk.Util10Ps.CommonUtil.CreateMatcher(_name);
               foreach (DatastoreRelatedObject drc in drcs)
               {
                  try
                  {
                     foreach (Datastore ds in drc.ToDatastore())
                     {
                        // Id comparison ignores case; a null Id list lets every datastore through
                        // to the name check.
                        if (_id == null || Array.Exists(_id, delegate(String s) { return s.Equals(ds.Id, StringComparison.OrdinalIgnoreCase); }))
                        {
                           if (matchers == null || Sdk.Util10Ps.CommonUtil.MatchAny(matchers, ds.Name))
                              WriteObject(ds);
                        }
                     }
                  }
                  catch (VimException e)
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                  }
               }
            }
         }
         catch (Exception e)
         {
            ProcessException(e);
         }
      }
      
      /// <summary>
      /// Sets up a worker containing action and queue holding the parameters for this cmdlet call
      /// </summary>
      /// <param name="outputSink">thread safe list variable to fill in with output results</param>
      /// <param name="connectionId">id of connection this set of objects belongs to</param>
      /// <param name="moList">list of ids of VC objects to be worked on</param>
      /// <returns>a CmdletWorker instance</returns>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker( ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList )
      {
         // The last argument is true only when both RelatedObject and Location ended up null,
         // which sends the worker down the unfiltered name and tag query instead of the per-object
         // one.
         return new GetDatastoreWorker( outputSink, connectionId, MoHelper.ConvertToVersion<VIObjectCoreInterop>( moList ), _name, _refresh, _id, _relatedObject == null && _location == null );
      }

      /// <summary>
      /// Writes output to PowerCLI environment.
      /// </summary>
      /// <param name="obj">Output object for writing out.</param>
      public void WriteOutput( object obj )
      {
         WriteObject( obj );
      }
   }

   /// <summary>
   /// GetDatastore cmdlet worker class implementing the cmdlet logic for get-datastore.
   /// </summary>
   public class GetDatastoreWorker : Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Fields

      private readonly string[] _name;
      private readonly string[] _id;
      private readonly bool _noRelatedObjects;
      private readonly bool _refresh;

      #endregion

      #region Constructors

      /// <summary>
      /// Worker class for executing cmdlet logic with ids and server filters. Used for parallelization in cmdlation code part.
      /// </summary>
      /// <param name="outputSink">Thread safe list with datastore results.</param>
      /// <param name="connectionId">Connection ID on which server to do already filtering.</param>
      /// <param name="moList">Managed object reference IDs list as filter</param>
      /// <param name="name">Datastore names list used as filter.</param>
      /// <param name="refresh">Indicator if we need to refresh datastore information.</param>
      /// <param name="id">Datastore Ids used as filter criteria</param>
      /// <param name="noRelatedObjects">Indicator if we need to process related ojects in moList</param>
      public GetDatastoreWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         string[] name,
         bool refresh,
         string[] id,
         bool noRelatedObjects )
         : base( outputSink, connectionId, moList )
      {
         _name = name;
         _id = id;
         _noRelatedObjects = noRelatedObjects;
         _refresh = refresh;
      }

      #endregion

      /// <summary>
      /// Worker function doing the work for cmdlet execution. Writing output to the output sink.
      /// </summary>
      /// <param name="moList"></param>
      /// <returns>Empty list as write is done directly.</returns>
      protected override List<TaskInterop> DoWork( List<VIObjectCoreInterop> moList )
      {
         List<VIObjectCoreInterop> relatedObjectMoList = new List<VIObjectCoreInterop>();
         List<TagInterop> tagList = new List<TagInterop>();

         if ( moList != null )
         {
            foreach ( VIObjectCoreInterop obj in moList )
            {
               // Tags are split from the other objects because the storage service takes them as a
               // separate filter argument.
               if ( obj is TagInterop )
               {
                  tagList.Add( (TagInterop)obj );
               }
               else
               {
                  relatedObjectMoList.Add( obj );
               }
            }
         }

         // An empty list is turned into null so the related-object branch below is skipped.
         relatedObjectMoList = relatedObjectMoList.Count > 0 ? relatedObjectMoList : null;

         // Ids take precedence: when given, name, tag and related-object filters are not applied
         // on this connection.
         if ( !CommonUtil.IsEmpty( _id ) )
         {
            // ManagedObjectNotFound errors are collected here instead of being raised, so one
            // unknown Id does not abort the rest of the stream.
            using ( new ErrorCallbackScope( new StandardErrorCallback().SetCollectedType( new Type[]{ typeof( ManagedObjectNotFound ) } ) ) )
            {
               foreach ( DatastoreInterop ds in Client.StorageService.GetDatastoreStream( null, null, _id, _refresh ) )
               {
                  WriteOutput( ds );
               }
            }
         }
         else if ( _noRelatedObjects )
         {
            // No related objects or locations: query by name and tags only.
            IEnumerable<DatastoreInterop> datastores =
               Client.StorageService.GetDatastoreStream( null, _name, _refresh, MoHelper.ConvertToVersion<TagInterop>( tagList ) );
            WriteOutput( datastores, true );
         }
         else if ( relatedObjectMoList != null )
         {
            foreach ( DatastoreInterop ds in Client.StorageService.GetDatastoreStream(
               relatedObjectMoList.ToArray(), _name, _refresh, MoHelper.ConvertToVersion<TagInterop>( tagList ) ) )
            {
               WriteOutput( ds );
            }
         }

         // Returns null rather than a task list; results have already been written to the output
         // sink.
         return null;
      }

   }
}
