using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.View;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using System.Collections;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Util10Ps;

using Sdk = EvteTo.VimAutomation.Sdk;
using Interop = EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using Util10Ps = EvteTo.VimAutomation.Sdk.Util10Ps;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.DotNetInterop
{

   /// <remarks>
   /// <para>
   /// Get view objects for MOB-backed VIObjects. These objects are used to display
   /// the properties of MOB-backed objects. 
   /// A view based on an object contains only the object's properties. 
   /// It does not contain methods. Only objects that map to a managed object on 
   /// the server can yield a view, so to get a view based on a specific virtual 
   /// switch the virtual switch must map to a virtual switch MOB on the server. 
   /// This mapping is available to user-written PowerShell scripts through the 
   /// Get-View cmdlet.
   /// </para>
   /// </remarks>
   
   [Cmdlet(VerbsCommon.Get, "View", DefaultParameterSetName="GetViewByVIObject")]
   [OutputType(typeof(ViewBase))]
   public class GetVIView : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet,
      Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      private VIServer[] _server;
      private ManagedObjectReference[] _idList;
      private VIObject[] _objectList;
      private Type _viewType;
      private ManagedObjectReference _searchRoot;
      private Hashtable _filter;
      private string[] _property;
      /// <summary>
      /// Created in begin processing and shared with every worker; EndProcessing later reads it to
      /// find which requested ids produced no view.
      /// </summary>
      private List<Vim.ViewBase> outputViewList;
      private ViewBaseMirroredObject[] _relatedObject;

      /// <summary>
      /// These set names tie each parameter to its lookup mode. Server is valid only with Id or
      /// type search, and Property is valid in all four sets.
      /// </summary>
      private const string RELATED_OBJECT_PSET = "GetViewByRelatedObject";
      private const string VIOBJECT_PSET = "GetViewByVIObject";
      private const string VIEW_PSET = "GetView";
      private const string ENTITY_PSET = "GetEntity";

      [Parameter(ParameterSetName = VIEW_PSET)]
      [Parameter(ParameterSetName = ENTITY_PSET)]
      [ObnArgumentTransformation(
         typeof(VIServer),
         Critical = true)]
      public VIServer[] Server
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get
         {
            return _server;
         }

         [System.Diagnostics.DebuggerStepThrough()]
         set
         {
            _server = value;
         }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // A null Server is passed through; the helper decides the default connections.
            return GetConnectionListFromParameter(this.Server);
         }
      }


      /// <summary>
      /// View for one of the following VIObjects. If specified, the objects list 
      /// is mutually exclusive with parameter "Id"
      /// </summary>
      [Parameter(
         Position = 0,
         Mandatory = true,
         ValueFromPipeline = true,
         ParameterSetName = VIOBJECT_PSET)]
      [ValidateNotNullOrEmpty]
      [ViParameter(
         Mandatory = true)]
      [ObnArgumentTransformation(
         typeof(Types.V1.Inventory.Datacenter),
         typeof(Types.V1.Inventory.Folder),
         typeof(Types.V1.Inventory.VirtualMachine),
         typeof(VIServer),
         typeof(Template),
         typeof(Cluster),
         typeof(Types.V1.Inventory.ResourcePool),
         typeof(VApp),
         typeof(VMHost),
         typeof(Types.V1.DatastoreManagement.Datastore),
         typeof(Types.V1.DatastoreManagement.DatastoreCluster),
         typeof(Types.V1.OSCustomization.OSCustomizationSpec),
         typeof(Types.V1.Host.Networking.DistributedSwitch),
         typeof(Types.V1.Host.Networking.VirtualSwitch),
         typeof(Types.V1.Host.Profile.VMHostProfile),
         typeof(Types.V1.Alarm.AlarmDefinition),
         typeof(Types.V1.Host.Networking.DistributedPortGroup))]
      public VIObject[] VIObject
      {
         get
         {
            return _objectList;
         }

         set
         {
            _objectList = value;
         }
      }

      /// <summary>
      /// ManagedObject Id of view to get; 
      /// </summary>
      [Parameter(
         Position = 0,
         Mandatory = true,
         ParameterSetName = VIEW_PSET)]
      [ValidateNotNullOrEmpty]
      [MoRefTransformation]
      public ManagedObjectReference[] Id
      {
         get
         {
            return _idList;
         }
         set
         {
            _idList = value;
         }
      }

      /// <summary>
      /// Search for entities which could be reached from "SearchRoot" MOB
      /// </summary>
      [Parameter(
         ParameterSetName = ENTITY_PSET)]
      [MoRefTransformation]
      public ManagedObjectReference SearchRoot
      {
         get
         {
            return _searchRoot;
         }
         set
         {
            _searchRoot = value;
         }
      }

      /// <summary>
      /// Type of View; only meaningful if "Id"/"VIObject" is not specified.
      /// </summary>
      [Parameter(
         Mandatory = true,
         ParameterSetName = ENTITY_PSET)]
      [ValidateNotNullOrEmpty]
      [ValidateViewType]
      [ViewTypeTransformation]
      public Type ViewType
      {
         get
         {
            return _viewType;
         }
         set
         {
            _viewType = value;
         }
      }

      /// <summary>
      /// Get Properties whose values match those in the 
      /// hashtable filter where the keys are the names of properties and 
      /// the values are regular expressions.
      /// </summary>
      [Parameter(
         ParameterSetName = ENTITY_PSET)]
      public Hashtable Filter
      {
         get
         {
            return _filter;
         }
         set
         {
            _filter = value;
         }
      }


      /// <summary>
      /// List of properties that are to be retrieved for Properties of base MOBs for each 
      /// object in the view.
      /// Specifying Property is only valid for views for which a MOB on the server is backing the view.
      /// </summary>
      [Parameter(
         ParameterSetName = VIEW_PSET)]
      [Parameter(
         ParameterSetName = ENTITY_PSET)]
      [Parameter(
         ParameterSetName = VIOBJECT_PSET)]
      [Parameter(
         ParameterSetName = RELATED_OBJECT_PSET)]
      public string[] Property
      {
         get
         {
            return _property;
         }
         set
         {
            _property = value;
         }
      }

      /// <summary>
      /// List of ViewBaseMirroredObject from which corresponding view objects are to be retrieved
      /// </summary>
      [Parameter(
         Mandatory = true,
         ValueFromPipeline = true,
         ParameterSetName = RELATED_OBJECT_PSET)]
      [ValidateNotNullOrEmpty]
      public ViewBaseMirroredObject[] RelatedObject
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get
         {
            return _relatedObject;
         }

         set
         {
            _relatedObject = value;
         }
      }
            
      protected override Type[] AffectedObjectTypes
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get;
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         List<Interop.V1.VIObjectCoreInterop> moListTmp = new List<Interop.V1.VIObjectCoreInterop>();
         // The name stays empty unless -VIObject supplies objects.
         parameterName = "";
         if (VIObject != null)
         {
            moListTmp.AddRange(VIObject.ConvertToVersion<Interop.V1.VIObjectCoreInterop>());
            parameterName = "VIObject";
         }

         // An empty VIObject array gives null, not an empty array, so the Id, type search and
         // related object sets run without a host object list.
         if (moListTmp.Count != 0)
         {
            moList = moListTmp.ToArray();
         }
         else
         {
            moList = null;
         }

         isServerParameterObnOnly = false;
      }

      protected override void BeginProcessingErrorHandled()
      {
         // The list must exist before base begin processing, since workers may be created from
         // that point on and each is handed this same list.
         outputViewList = new List<ViewBase>();
         base.BeginProcessingErrorHandled();
      }


      protected override void ProcessRecordErrorHandled()
      {
         // The base processing runs first. Related objects are then resolved here on the calling
         // thread rather than through workers.
         base.ProcessRecordErrorHandled();

         if (RelatedObject != null)
         {  
            foreach (ViewBaseMirroredObject moRef in RelatedObject)
            {
               try
               {
                  // Each related object is resolved on its own, so one failure is reported as an
                  // ObjectNotFound error and the loop goes on to the rest.
                  object output = moRef.GetVIView(Property);
                  WriteOutput(output);
               }
               catch (Exception err)
               {
                  VimException vimException =
                     ExceptionHelper.CreateClientSideException(
                        "Core_GetView_RelatedObject_ViError",
                        ErrorCategory.ObjectNotFound,
                        moRef, 
                        err,
                        typeof(VimException),
                        ResourceHelper.ResourceService,
                        null,
                        err.Message);
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }
      }

      protected override void EndProcessingErrorHandled()
      {
         if (Id != null)
         {
            foreach (ManagedObjectReference moRef in _idList)
            {
               // An Id with no type uses its value as the type, so it compares the same way as a
               // full MoRef from a returned view.
               moRef.Type = string.IsNullOrEmpty(moRef.Type) ? moRef.Value : moRef.Type;
               bool foundInOutputList = false;
               foreach (ViewBase view in outputViewList)
               {
                  // A requested Id counts as found when any collected view's MoRef matches it as
                  // text, ignoring case. This check costs the number of ids times the number of
                  // views.
                  if (view.MoRef.ToString().Equals(moRef.ToString(), System.StringComparison.OrdinalIgnoreCase))
                  {
                     foundInOutputList = true;
                     break;
                  }
               }
               if (!foundInOutputList)
               {
                  // Missing ids raise non-terminating errors, so views that were found are still
                  // returned.
                  _messageHelper.WriteNonTerminatingError(
                  ExceptionHelper.CreateClientSideException(
                  "Core_GetView_WriteNotFoundError",
                  ErrorCategory.ObjectNotFound,
                  null, // targetObject
                  null, // Inner Exception
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  null,
                  moRef.ToString()));
               }
            }
         }
         // Base end processing runs only after the not-found check.
         base.EndProcessingErrorHandled();
      }

      protected override List<TaskInterop> DoWork(Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // As in Get-EsxCli, the real work happens in the parallel workers, so this path must not
         // be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetViewWorker class");
      }

      #region CmdletWorkerCallbacks Members
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Every worker gets the same outputViewList instance, which it is given to record its
         // views in for the Id check in EndProcessing.
         return new GetViewWorker(
            outputSink, 
            connectionId,
            moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, Interop.V1.VIObjectCoreInterop>(),
            _idList, 
            _viewType, 
            _searchRoot, 
            _filter, 
            _property,
            outputViewList);
      }

      public void WriteOutput(object obj)
      {
         this.WriteObject(obj);
      }

      #endregion



   }

}
