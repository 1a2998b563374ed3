/*
 * Implements the deprecated Get-DrmInfo cmdlet, which, for each chosen cluster, either queries the
 * server's DRM dump history or asks the server to build a dump bundle and then downloads it. The
 * cmdlet class only collects and checks parameters: it fills in default times, resolves and checks
 * the destination directory, and hands the results to a GetDrmInfoWorker built in CreateWorker.
 * The worker opens an internal 6.0 SOAP service over the existing session, starts one server task
 * per cluster, polls that task until it completes, and writes a DrmDumpInfo or DrmDumpBundle for
 * it. Whether DestinationPath was given decides which of the two paths runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.HA.Commands.Types;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using HAUtils = EvteTo.VimAutomation.HA.Utilities;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.HA.Commands
{
   [Cmdlet(VerbsCommon.Get, "DrmInfo", DefaultParameterSetName = QUERY_INFO, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(DrmDumpInfo), ParameterSetName = new string[] { QUERY_INFO })]
   [OutputType(typeof(DrmDumpBundle), ParameterSetName = new string[] { DOWNLOAD_FILES })]
   public class GetDrmInfo : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet,
                             Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      #region Private fields

      // Stands in for an omitted Start, so the query covers all history from this fixed early time
      // up to Finish.
      private readonly DateTime MIN_ALLOWED_TIME = new DateTime(1970, 1, 1, 12, 0, 0);
      private Cluster[] _cluster;
      // DateTime.MinValue marks a time the user did not supply, both here and for _finish;
      // TryValidateParameterList_OnBeginProcessing replaces it with a default.
      private DateTime _start = DateTime.MinValue;
      private DateTime _finish = DateTime.MinValue;
      // Stays 0 when NumFiles is omitted; ValidateRange rejects 0 for a supplied value, so 0 here
      // means no file count is sent to the server.
      private int _numFiles;
      // Provider path produced by the DestinationPath setter; whether the directory exists is
      // checked later.
      private string _destinationPath;
      // Set only when DestinationPath was given; a non-null value is what sends the worker down
      // the bundle download path instead of the history query.
      private DirectoryInfo _destinationDirectoryInfo;

      #endregion

      #region Private constants

      private const string QUERY_INFO = "QueryInfo";
      private const string DOWNLOAD_FILES = "DownloadFiles";

      #endregion

      #region Cmdlet parameters

      // Accepted from the pipeline in both parameter sets; when no cluster is named, the worker
      // processes every cluster the inventory service returns.
      [Parameter(ParameterSetName = QUERY_INFO, ValueFromPipeline = true)]
      [Parameter(ParameterSetName = DOWNLOAD_FILES, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Cluster), Critical = true)]
      [ValidateNotNullOrEmpty]
      public Cluster[] Cluster
      {
         get { return _cluster; }
         set { _cluster = value; }
      }

      [Parameter(ParameterSetName = QUERY_INFO)]
      [Parameter(ParameterSetName = DOWNLOAD_FILES)]
      public DateTime Start
      {
         get { return _start; }
         set { _start = value; }
      }

      [Parameter(ParameterSetName = QUERY_INFO)]
      [Parameter(ParameterSetName = DOWNLOAD_FILES)]
      public DateTime Finish
      {
         get { return _finish; }
         set { _finish = value; }
      }

      [Parameter(ParameterSetName = QUERY_INFO)]
      [Parameter(ParameterSetName = DOWNLOAD_FILES)]
      [ValidateRange(1, Int32.MaxValue)]
      public int NumFiles
      {
         get { return _numFiles; }
         set { _numFiles = value; }
      }

      // Binding this parameter selects the DownloadFiles parameter set and therefore bundle
      // generation.
      [Parameter(ParameterSetName = DOWNLOAD_FILES)]
      [ValidateNotNullOrEmpty]
      [Alias("Path")]
      public string DestinationPath
      {
         get
         {
            return _destinationPath;
         }
         set
         {
            // Converts a PowerShell path, such as one on a PS drive, into the provider path
            // without requiring it to exist; existence is checked in
            // TryValidateParameterList_OnBeginProcessing.
            ProviderInfo provider;
            PSDriveInfo drive;
            _destinationPath = SessionState.Path.GetUnresolvedProviderPathFromPSPath(value, out provider, out drive);
         }
      }

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void BeginProcessingErrorHandled()
      {
         // This cmdlet is deprecated - adding warning.
         RegisterObsoleteWarning("The 'Get-DrmInfo' cmdlet is deprecated and will be removed in a future release.", false);
         base.BeginProcessingErrorHandled();
      }

      // A null list here means no clusters were named; the worker treats a null or empty list as a
      // request for all clusters.
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Cluster";
         var list = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_cluster);
         moList = list == null ? null : list.ToArray();
         isServerParameterObnOnly = false;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Compares only when both times were supplied, and runs before the defaults below are
         // filled in; for example, a Start later than a given Finish ends the cmdlet with an error
         // naming Start.
         if (_start != DateTime.MinValue && _finish != DateTime.MinValue && _start > _finish)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(ViCore.Util10.ExceptionHelper.NewInvalidArgument(
               "GetDrmInfo_InputParameters_InvalidTimeInterval", "Start"));
         }

         // Defaults are filled in only after the ordering check, so the worker gets concrete
         // bounds; an omitted Finish becomes the local time at begin-processing.
         if (_start == DateTime.MinValue)
         {
            _start = MIN_ALLOWED_TIME;
         }
         if (_finish == DateTime.MinValue)
         {
            _finish = DateTime.Now;
         }

         // Null only when DestinationPath was not bound, since ValidateNotNullOrEmpty rejects
         // empty values.
         if (DestinationPath != null)
         {
            // A relative path such as dumps, with the current location C:\work, becomes
            // C:\work\dumps.
            if (Path.IsPathRooted(_destinationPath))
            {
               _destinationDirectoryInfo = new DirectoryInfo(_destinationPath);
            }
            else
            {
               // Resolve the destination path considering the current PS location
               _destinationDirectoryInfo = new DirectoryInfo(Path.Combine(SessionState.Path.CurrentFileSystemLocation.Path, _destinationPath));
            }
            // A missing directory ends the cmdlet with an error; the directory is not created.
            if (!_destinationDirectoryInfo.Exists)
            {
               throw ExceptionHelper.MakeDistributedTerminatingError(ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                  "GetDrmInfo_InputParameters_NonExistingDestinationPath", "DestinationPath", "DestinationPath"));
            }
         }
      }

      // The work is done by GetDrmInfoWorker; this override only throws.
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetDrmInfoWorker class");
      }

      #region ParallelConnectionExecutor implementation

      // Narrows the SDK object list to the core interop type and passes the time bounds as
      // defaulted during validation; the DirectoryInfo is null in the QueryInfo set.
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         return new GetDrmInfoWorker(outputSink, connectionId, CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList), Start, Finish, NumFiles, _destinationDirectoryInfo);
      }

      // Writes one result object to the PowerShell pipeline.
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   /// <summary>
   /// Does the server-side work for one connection; its fields are fixed at construction, except
   /// the SOAP service and content, which DoWork sets.
   /// </summary>
   public class GetDrmInfoWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private fields

      private readonly DateTime _start;
      private readonly DateTime _finish;
      private readonly int _numFiles;

      private readonly DirectoryInfo _destinationDirectoryInfo;
      private readonly Utilities.InternalVimServiceHelper _internalServiceHelper;
      private HAUtils.Utils _utils;

      /// <summary>
      /// Set by DoWork before any per-cluster call; the task and property calls below depend on it.
      /// </summary>
      private InternalVimApi_60.InternalVimService _internalVimService60;
      private InternalVimApi_60.InternalServiceInstanceContent _internalServiceContent;

      #endregion

      public GetDrmInfoWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList,
         DateTime start, DateTime finish, int numFiles, DirectoryInfo destinationDirectoryInfo)
         : base(outputSink, connectionId, moList)
      {
         _start = start;
         _finish = finish;
         _numFiles = numFiles;
         _destinationDirectoryInfo = destinationDirectoryInfo;
         _internalServiceHelper = new Utilities.InternalVimServiceHelper();
         _utils = new HAUtils.Utils();
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Checks the server's API version against 6.0 before any internal call is made.
         Client.ConnectivityService.TryValidateApiVersionSupported(6, 0);

         // Opens the internal service over the current session; this must happen before the loops
         // below, which use _internalVimService60.
         _internalServiceHelper.GetInternalVimService60(Client.ConnectivityService.ViNetClient,
                                                          out _internalVimService60,
                                                          out _internalServiceContent);

         // Named clusters are used as given; with none, every cluster the inventory service
         // returns is processed.
         var clusterList = (moList != null) && moList.Count > 0 ?
            CommonUtil.DowncastList<VIObjectCoreInterop, ClusterInterop>(moList) :
            Client.InventoryService.GetCluster();

         if (clusterList != null)
         {
            if (_destinationDirectoryInfo == null)
            {
               QueryDrmDumpHistory(Client, clusterList);
            }
            else
            {
               GenerateDrmBundle(Client, clusterList);
            }
         }
         // Results are written directly inside the loops, so no tasks are returned.
         return null;
      }

      #region Private methods

      private void GenerateDrmBundle(VIAutomation client, List<ClusterInterop> clusterList)
      {
         // Each cluster is handled on its own: a failure is reported through the error service and
         // the loop continues with the next cluster.
         foreach (var cluster in clusterList)
         {
            try
            {
               var clusterMoRef = _internalServiceHelper.GetInternalMoRef(ViCore.Util10.MoHelper.ConvertToViNetMoRef(cluster.Id));
               // The true arguments mark start and finish as sent; the file count is sent only
               // when nonzero, so an omitted NumFiles gives 0 and false.
               var taskMoRef = _internalVimService60.GenerateDrmBundle_Task(clusterMoRef, _start, true, _finish, true, _numFiles, _numFiles != 0);
               // Blocks until the server task finishes; its result is the bundle info that holds
               // the download URL.
               var taskInfo = GetTaskInfo(client, taskMoRef);
               var dumpBundle = GetDrmDumpBundle(cluster, (InternalVimApi_60.ClusterComputeResourceDrmBundleInfo)taskInfo.result);
               WriteOutput(dumpBundle);
            }
            catch (VimException.VimException vimEx)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            }
            catch (Exception ex)
            {
               // Wraps any other failure, including polling and download errors, in a client-side
               // error naming the connection and cluster.
               var vimEx = ExceptionHelper.CreateClientSideException(
                  "GetDrmInfo_OperationFailed", VimException.ErrorCategory.InternalError,
                  cluster, ex, typeof(VimException.VimException),
                  ResourceHelper.ResourceService, client.ConnectionId, cluster.Name, ex.Message);

               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            }
         }
      }

      /// <summary>
      /// Same per-cluster pattern as GenerateDrmBundle, but it asks only for dump statistics and
      /// downloads nothing.
      /// </summary>
      private void QueryDrmDumpHistory(VIAutomation client, List<ClusterInterop> clusterList)
      {
         foreach (var cluster in clusterList)
         {
            try
            {
               var clusterMoRef = _internalServiceHelper.GetInternalMoRef(ViCore.Util10.MoHelper.ConvertToViNetMoRef(cluster.Id));
               var taskMoRef = _internalVimService60.QueryDrmDumpHistory_Task(clusterMoRef, _start, true, _finish, true, _numFiles, _numFiles != 0);
               InternalVimApi_60.TaskInfo taskInfo = GetTaskInfo(client, taskMoRef);
               var dumpInfo = GetDrmDumpInfo(cluster, (InternalVimApi_60.ClusterComputeResourceDrmDumpInfo)taskInfo.result);
               WriteOutput(dumpInfo);
            }
            catch (VimException.VimException vimEx)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            }
            catch (Exception ex)
            {
               var vimEx = ExceptionHelper.CreateClientSideException(
                  "GetDrmInfo_OperationFailed", VimException.ErrorCategory.InternalError,
                  cluster, ex, typeof(VimException.VimException),
                  ResourceHelper.ResourceService, client.ConnectionId, cluster.Name, ex.Message);

               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            }
         }
      }

      /// <summary>
      /// Waits for a server task by polling its info property through the property collector, and
      /// returns the finished TaskInfo or throws with the server's localized message when the task
      /// ended in error.
      /// </summary>
      internal InternalVimApi_60.TaskInfo GetTaskInfo(VIAutomation client, InternalVimApi_60.ManagedObjectReference taskMoRef)
      {
         var taskInfoPropertySpec = new InternalVimApi_60.PropertySpec { type = taskMoRef.type, all = false, pathSet = new string[] { "info" } };

         var taskObjectSpec = new InternalVimApi_60.ObjectSpec();
         taskObjectSpec.obj = taskMoRef;
         taskObjectSpec.skip = false;

         var propertyFilterSpecs = new InternalVimApi_60.PropertyFilterSpec[1];
         propertyFilterSpecs[0] = new InternalVimApi_60.PropertyFilterSpec { objectSet = new InternalVimApi_60.ObjectSpec[1] { taskObjectSpec }, propSet = new InternalVimApi_60.PropertySpec[1] { taskInfoPropertySpec } };

         // The property collector reference comes from the public client's service content and is
         // copied into the internal proxy type.
         var propertyCollectorMoRef = _internalServiceHelper.GetInternalMoRef(client.ConnectivityService.ViNetClient.ServiceContent.PropertyCollector);
         InternalVimApi_60.TaskInfo taskInfo = null;

         // Waiting for the operation to complete.
         // - Could not have used the 'WaitForUpdates' method here as it waits until a new error or event
         //   is fired by the server, but in this case the error may occur without comming up into the event queue

         do
         {
            // Sleeps before every read, so even a task that is already finished costs at least 100
            // ms.
            System.Threading.Thread.Sleep(100);
            var propertyCollection = _internalVimService60.RetrieveProperties(propertyCollectorMoRef, propertyFilterSpecs);

            // An empty answer means the task object could not be read; it is treated as a failure
            // rather than retried.
            if (propertyCollection == null || propertyCollection.Length == 0)
            {
               throw new Exception("Unable to retrieve the task info for the requested operation");
            }

            var dynamicProps = propertyCollection[0].propSet;

            if (dynamicProps == null || dynamicProps.Length == 0)
            {
               throw new Exception("Unable to retrieve the task info for the requested operation");
            }

            // With a single property path requested, the first value is the TaskInfo.
            taskInfo = ((InternalVimApi_60.TaskInfo)dynamicProps[0].val);

         } while (!taskInfo.completeTimeSpecified);

         // A completed task may still carry an error; it becomes a plain exception so the caller's
         // generic catch reports it.
         if (taskInfo.error != null)
         {
            throw new Exception(taskInfo.error.localizedMessage);
         }

         return taskInfo;
      }

      private DrmDumpInfo GetDrmDumpInfo(Cluster cluster, InternalVimApi_60.ClusterComputeResourceDrmDumpInfo dumpInfo)
      {
         var drmDumpInfo = new DrmDumpInfo(
            cluster,
            dumpInfo.totalNumberOfDumpFiles,
            dumpInfo.earliestDumpFileTimestamp,
            dumpInfo.latestDumpFileTimestamp);

         return drmDumpInfo;
      }

      private DrmDumpBundle GetDrmDumpBundle(Cluster cluster, InternalVimApi_60.ClusterComputeResourceDrmBundleInfo dumpBundleInfo)
      {
         // The local file name is taken from the last segment of the server's URL.
         var pathName = _utils.DownloadFile(dumpBundleInfo.url, _destinationDirectoryInfo.FullName);
         var fileInfo = new FileInfo(pathName);
         
         var drmDumpBundle = new DrmDumpBundle(
            cluster,
            dumpBundleInfo.drmDumpInfo.totalNumberOfDumpFiles,
            dumpBundleInfo.drmDumpInfo.earliestDumpFileTimestamp,
            dumpBundleInfo.drmDumpInfo.latestDumpFileTimestamp,
            fileInfo);

         return drmDumpBundle;
      }

      #endregion
   }
}
