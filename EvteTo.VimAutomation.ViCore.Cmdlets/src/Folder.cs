/*
 * Implements Get-Folder as a cmdlet that hands the work for each connection to a worker. The
 * Location containers and the Tag objects are merged into one object list, and CreateWorker copies
 * the name, id, recursion and type filters into a GetFolderWorker. The worker splits that list
 * back into containers and tags and streams the matching folders from the inventory service to the
 * output sink. The RelatedObject parameter set never reaches the worker: ProcessRecordErrorHandled
 * converts each related object to folders and writes them itself. The cmdlet's own DoWork override
 * only throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ViCoreObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using Task = EvteTo.VimAutomation.ViCore.Interop.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Retrieves VI Folders from specified VI Containers
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "Folder", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = "Default")]
   [OutputType(typeof (Folder))]
   public class GetFolder : ContainerCmdletBase, ParallelConnectionExecutor
   {
      /// <summary>
      /// ProcessRecordErrorHandled compares the bound set against this name to decide whether to
      /// skip the base processing.
      /// </summary>
      private const string RELATED_OBJECT_PARAMETER_SET = "RelatedObject";

      /// <summary>
      /// Forwarded unchanged to each worker by CreateWorker, so it stays null when Type is not
      /// bound.
      /// </summary>
      private FolderType[] _typeFilter;

      #region Parameters

      /// <summary>
      /// The Container(s) which will be queried. If no Container is specified 
      /// the method will search in all reachable VI Containers in the VI Container tree.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = "Default")]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(new[] { typeof(Folder), typeof(Datacenter) }, Critical = true)]
      public VIContainer[] Location
      {
         // Backed by the inherited _containers field, so the base class sees the bound containers
         // without any copying.
         get { return _containers; }
         set { _containers = value; }
      }

      /// <summary>
      /// The Type of the Folder Filter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public FolderType[] Type
      {
         get { return _typeFilter; }
         set { _typeFilter = value; }
      }

      [Parameter(ParameterSetName = "Default", Mandatory = false)]
       [Parameter(ParameterSetName = "ById", Mandatory = false)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public override VIServer[] Server { get; set; }

      /// <summary>
      /// The Tag(s) with which the entities should be searched.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new[] { typeof(Tag) }, Critical = true)]
      public Tag[] Tag { get; set; }

      /// <summary>
      /// The RelatedObjects which will be queried.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
      public FolderRelatedObjectBase[] RelatedObject { get; set; }
      #endregion

      protected override IEnumerable<Type> ValidLocationTypes
      {
         // Only folders and datacenters count as locations, the same two types the Location
         // transformation accepts.
         get { return new[] { typeof(Folder), typeof(Datacenter) }; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      public GetFolder()
         : base()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_GetFolder_Ctor_OperationName");
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out Boolean isServerParameterObnOnly)
      {
         // The base fills moList and parameterName from the inventory parameters first, and the
         // tags are then added to that same list. For example, a base name of "Location" becomes
         // "Location, Tag".
         base.GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);

         if (Tag != null)
         {
            // The base may leave moList null, so a list is created here before any tag is added.
            moList = moList ?? new List<VIObjectCoreInterop>();
            foreach (var tag in MoHelper.ConvertToVersion<VIObjectCoreInterop>(Tag))
            {
               moList.Add(tag);
            }
            parameterName = parameterName + ", Tag";
         }

         // The server parameter isn't bound (as object) only when no entity parameters
         // are specified. In that case, the cmdlet might use the default server.
         isServerParameterObnOnly = false;
      }

      protected override void ProcessRecordErrorHandled()
      {
         // In the RelatedObject set each input is converted here and no worker runs. The return
         // below keeps the base processing from also running.
         if (ParameterSetName == RELATED_OBJECT_PARAMETER_SET)
         {
            foreach (var relatedObject in RelatedObject)
            {
               // Only FolderRelatedObject instances are handled, and any other
               // FolderRelatedObjectBase entry is skipped without output or error.
               var folderRelObj = relatedObject as FolderRelatedObject;
               if (folderRelObj != null)
               {
                  try
                  {
                     foreach (var folder in folderRelObj.ToFolder())
                        WriteObject(folder);
                  }
                  catch (VimException vimEx)
                  {
                     // A VimException from one related object is passed to the error service and
                     // the loop goes on to the next object.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
                  }
               }
            }
            return;
         }
         base.ProcessRecordErrorHandled();
      }

      protected override List<Task.TaskInterop> DoWork(VIAutomation client, List<ViCoreObjectInterop> refs)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetFolderWorker class");         
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // The name, id and recursion values are inherited fields; they are passed with the type
         // filter so the worker keeps its own references to them.
         return new GetFolderWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(moList), this._name,
                                      this._id, this._noRecursion, this._typeFilter);
      }

      public void WriteOutput(Object obj)
      {
         WriteObject(obj);
      }
   }

   public class GetFolderWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string[] _name;
      private readonly bool _noRecursion;
      private readonly FolderType[] _typeFilter;
      private readonly string[] _id;

      public GetFolderWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name, string[] id, bool noRecursion, FolderType[] type) 
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _typeFilter = type;
         _id = id;
         _noRecursion = noRecursion;
      }

      protected override List<Task.TaskInterop> DoWork(List<ViCoreObjectInterop> moList)
      {
         // Call the Service.
         var containers = new List<VIContainerInterop>();
         var tags = new List<TagInterop>();
         // Sorts the combined list from the cmdlet into the containers list and the tags list
         // passed in that order.
         CommonUtil.DispatchItemsByType(moList, new IList[] { containers, tags });
         // When ids are given, the lookup uses only the ids, and the names, containers, tags and
         // type filter are ignored.
         if (!CommonUtil.IsEmpty(_id))
         {
            // For the length of the id lookup, the scope installs a StandardErrorCallback set with
            // ManagedObjectNotFound as its collected type.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
               foreach (var folder in Client.InventoryService.GetFolderStream(_id, null, null, true, null))
               {
                  WriteOutput(folder);
               }
            return null;
         }

         // Recursion is on unless _noRecursion is set. Empty container and tag lists are passed as
         // they are, not as null.
         foreach (var folder in Client.InventoryService.GetFolderStream(null, _name, containers, !_noRecursion, _typeFilter, tags))
         {
            WriteOutput(folder);
         }         
         // No tasks are produced, so null is returned to the base worker.
         return null;
      }
   }
}
