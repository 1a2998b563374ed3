using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.DotNetInterop
{
   /// <summary>
   /// Fetches raw server views for one connection, either for objects from the pipeline, for
   /// explicit ids, or by view type with optional search root, filter and property list; the first
   /// of these inputs that is non-null wins and the rest are ignored.
   /// </summary>
   public class GetViewWorker : CmdletWorker
   {
      /// <summary>
      /// The MoService requires a different string identifier for the ServiceInstance
      /// ManagedObject than the one provided by the Vim server.
      /// </summary>
      const string SERVICE_INSTANCE_ID = "ServiceInstance-ServiceInstance";

      private readonly ManagedObjectReference[] _idList;
      private readonly Type _viewType;
      private readonly ManagedObjectReference _searchRoot;
      private readonly Hashtable _filter;
      private readonly string[] _property;
      private readonly List<ViewBase> _outputViewList;

      /// <summary>
      /// Constructs a GetViewWorker object with the given parameters
      /// </summary>
      /// <param name="outputSink">The list to store the results in</param>
      /// <param name="connectionId">The identifier for the connection to the Vim server.</param>
      /// <param name="idList">The list of managed object IDs to run the cmdlet for.</param>
      /// <param name="viewType">The ViewTypes to search for.</param>
      /// <param name="searchRoot">The search root for the search</param>
      /// <param name="filter">The filter to specify for the search.</param>
      /// <param name="property">The property list to specify for the search.</param>
      public GetViewWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, ManagedObjectReference[] idList, Type viewType, ManagedObjectReference searchRoot, Hashtable filter, string[] property, List<ViewBase> outputViewList)
         : base(outputSink, connectionId, moList)
      {
         this._idList = idList;
         this._outputViewList = outputViewList;
         this._property = property;
         this._filter = filter;
         this._searchRoot = searchRoot;
         this._viewType = viewType;
      }

      /// <summary>
      /// Does the work of the cmdlet and store the result in the outputSink.
      /// </summary>
      /// <param name="moList">List of VIObject-s passed from the pipeline.</param>
      /// <returns>List of the tasks to be executed.</returns>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Without -VIObject the list is empty (the worker's base turns null into one): the Id or type search
         if (moList != null && moList.Count > 0)
         {
            // All VIObject-s that came from the pipeline should be grouped
            // by the VIAutomation object that created them. Then make separate MoService
            // calls for each VIAutomation object.
            var moListByClient = new Dictionary<VIAutomation, List<string>>();
            foreach (VIObjectInterop vio in moList)
            {
               if (!moListByClient.ContainsKey(vio.GetClient()))
               {
                  moListByClient.Add(vio.GetClient(), new List<string>());
               }
               if (vio is VIServer)
               {
                  // A server object has no usable Id for the MoService, so the fixed
                  // ServiceInstance identifier stands in for it.
                  moListByClient[vio.GetClient()].Add(SERVICE_INSTANCE_ID);
               }
               else
               {
                  moListByClient[vio.GetClient()].Add(vio.Id);
               }
            }
            // One MoService call per client, so objects from different connections are never mixed
            // in a single request.
            foreach (KeyValuePair<VIAutomation, List<string>> pair in moListByClient)
            {
               // Unlike the id branch below, results here are written out but never added to
               // _outputViewList.
               var viewResults = pair.Key.MoService.GetViNetView(pair.Value, _property);
               if (viewResults.Count > 0)
               {
                  WriteOutput(viewResults, true);
               }
            }
         }
         else if (_idList != null)
         {
            // Ids are fetched one at a time, so one id returning nothing does not hide the views
            // found for the others.
            foreach (var id in _idList)
            {
               var viewResults = Client.MoService.GetViNetView(new [] { id.ToString() }, _property);
               if (viewResults != null && viewResults.Count > 0)
               {
                  WriteOutput(viewResults, true);
                  // The list is shared with the caller and workers may run in parallel per
                  // connection, hence the lock around AddRange.
                  lock (_outputViewList)
                  {
                     _outputViewList.AddRange(viewResults);
                  }
               }
            }
         }
         else if (_viewType != null)
         {
            IList<EntityViewBase> result = null;
            try
            {
               result = Client.MoService.GetViNetEntityView(
                  _viewType.Name, _searchRoot != null ? _searchRoot.ToString() : null, TryGetFilterParam(), _property);
            }
            // From the API: "Specified root or managed object does not exist."
            catch (InvalidArgument argumentEx)
            {
               // Only a missing search root or begin entity becomes a terminating error; any other
               // InvalidArgument is rethrown unchanged.
               if (argumentEx.ErrorId == "Client20_MoServiceImpl_GetNetInteropEntityView_InvalidBeginEntity")
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError(argumentEx);
               }
               else
               {
                  throw;
               }
            }
            if (result != null && result.Count > 0)
            {
               WriteOutput(result, true);
            }
         }

         // Views are delivered through WriteOutput, not as tasks, so there is never anything to
         // return here.
         return null;
      }

      /// <summary>
      /// Converts the Hashtable filter to a NameValueCollection, unwrapping PSObject keys and
      /// values; returns null when no filter was given.
      /// </summary>
      private NameValueCollection TryGetFilterParam()
      {
         NameValueCollection filter = null;
         if (_filter != null)
         {
            filter = new NameValueCollection();
            foreach (DictionaryEntry item in _filter)
            {
               var key = item.Key is PSObject ? ((PSObject)item.Key).BaseObject : item.Key;
               var value = item.Value is PSObject ? ((PSObject)item.Value).BaseObject : item.Value;
               // A non-string key or value, including null, stops the whole command and reports
               // both type names, or "null".
               if (!(key is string && value is string))
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.CreateClientSideException("Core_GetVIView_TryGetFilterParam_InvalidValue", ErrorCategory.InvalidArgument, _filter, null, typeof(VimException), ResourceHelper.ResourceService, null, key != null ? key.GetType().Name : "null", value != null ? value.GetType().Name : "null"));
               }
               filter.Add((string)key, (string)value);
            }
         }

         return filter;
      }
   }
}
