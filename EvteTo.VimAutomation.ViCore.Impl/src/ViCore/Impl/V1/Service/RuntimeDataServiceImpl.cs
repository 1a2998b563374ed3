/*
 * Provides a server connection's runtime data: diagnostic log listings and log contents,
 * diagnostic bundle generation and download, performance statistics and statistic intervals, and
 * esxtop counters and topology. Most operations wrap the client's server-side DiagnosticManager or
 * PerformanceManager in a new object for each call and pass raw server errors through the client's
 * ErrorService, so callers see converted exceptions. GetStat is the longest path: it resolves the
 * available intervals, builds lowercase metric names, maps them to counters, queries CSV samples,
 * picks one sampling rate, and then filters by time, by instance and by maxSamples, in that order.
 * Bundle retrieval takes two calls: GetLogBundle starts the server task, and
 * CreateDiagnosticBundle turns that task's result into downloaded local files. The only state kept
 * between calls is the client and a lazily created esxtop helper.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
    using EvteTo.VimAutomation.Common.Util10;
    using EvteTo.VimAutomation.Sdk.Interop;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Util10.Task;
    using EvteTo.VimAutomation.ViCore.Impl.V1.EsxTop;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Stat;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
    using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Types.V1.EsxTop;
    using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
    using EvteTo.VimAutomation.ViCore.Util10;
    using EvteTo.VimAutomation.ViCore.Util10.Task;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using EvteTo.Vim;
    using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;
    using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
    using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
    using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
    using ResourcePool = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool;
    using Datacenter = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter;
    using Folder = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder;
    using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;

    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using FileInfo = System.IO.FileInfo;
    using DiagnosticManager = EvteTo.Vim.DiagnosticManager;
    using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
    using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
    using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

    ///
    /// Concrete implementation of the Runtime Data Service
    ///
    public class RuntimeDataServiceImpl : RuntimeDataService { 
        
        /// 
        /// vim client instance
        /// 
        private VimClient _client; 
        
        /// 
        /// The name of the Real-Time statistics interval.
        /// 
        private const string REAL_TIME_STATS_INTERVAL_NAME = "Real-time";

        /// 
        /// Currently used file system path separator.
        /// 
        private static readonly string PATH_SEPARATOR = Path.DirectorySeparatorChar.ToString();
        
        /// 
        /// Constructor for RuntimeDataServiceImpl
        /// 
        /// 
        /// vim client instance
        /// 
        public RuntimeDataServiceImpl(VimClient client) {
            // Stored without a null check, so a null client only fails when a method first reaches
            // for one of its services (connectivity, error, task, query, managed-object or
            // configuration).
            this._client = client; 
        }
        
        /// 
        /// Get the list of available logs for the given set of VMHosts
        ///  
        /// Validation rules:
        /// If set of vmhosts not provided, get list of logs for all vmhosts
        /// 
        public LogDescriptorInterop[] GetAvailableLogList(VMHostInterop[] hostList) {
            // Descriptors from all hosts go into one flat list, in the order of hostList.
            List<LogDescriptorImpl> results = new List<LogDescriptorImpl>();
            try {

                EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
                // The wrapper is built over the diagnostic manager reference from the connection's
                // service content and is shared by every query in this call.
                DiagnosticManager diagManager = new DiagnosticManager(vimClient, vimClient.ServiceContent.DiagnosticManager);

                // A null hostList leads to one query with no host reference, while an empty,
                // non-null array sends no query and returns an empty array.
                if(hostList != null) {
                    foreach(VMHostInterop vmHost in hostList) {
                        var moRef = vmHost.Id.ConvertToMoRef();
                        var descriptionList = diagManager.QueryDescriptions(moRef);
                        // Each descriptor is tagged with the Uid of the host it was queried for,
                        // so the caller can tell which host a log belongs to.
                        results.AddRange(ConvertToLogDescriptor(vmHost.Uid, descriptionList));
                    }
                } else {
                    var descriptionList = diagManager.QueryDescriptions(null);
                    // Without a host, descriptors are tagged with the connection id instead of a
                    // host Uid.
                    results.AddRange(ConvertToLogDescriptor(_client.ConnectionId, descriptionList));
                }
            } catch(EvteTo.Vim.VimException viEx) {
                // Only the server-side VimException type is converted here, and any descriptors
                // already gathered for earlier hosts are discarded; other exception types
                // propagate unchanged.
                throw _client.ErrorService.ConvertRawServerException("Client20_RuntimeDataServiceImpl_GetAvailableLogList_Error", viEx);
            }
            return results.ToArray();
        }

        /// 
        /// Gets the log contents resulting from the invocation of a specified log query.
        /// 
        public LogInterop[] GetLog(String[] logKey, VMHostInterop host, Int32 startLineNum, 
                                   Boolean startLineNumSpecified, Int32 numLines, 
                                    Boolean numLinesSpecified, VIServerInterop server) {

            // logKey must not be null: each key is read independently with the same start and
            // line-count arguments.
            List<LogImpl> results = new List<LogImpl>();
            foreach(String key in logKey) {
                try {
                    // A key that fails is left out, so the returned array can be shorter than
                    // logKey and its positions need not match the keys.
                    results.Add(GetSingleLog(host, key, startLineNum, startLineNumSpecified, numLines, numLinesSpecified, server));
                } catch(VimException viEx) {
                    // The failure is reported as non-terminating so the remaining keys are still
                    // read; only the SDK VimException is caught here, and any other exception ends
                    // the whole call.
                    CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(viEx);
                }
            }
            return results.ToArray();
        }
        
        /// 
        ///   Generates diagnostic bundles.
        /// 
        /// Parameters:
        ///  host: Hosts to be packaged.  Physical hosts only. If not specified then all hosts.
        /// includeDefaultLogs: If false will include only the logs specified for inclusion by the logs descriptor of the LogManager. 
        /// If true will also include the default logs of the  system specified by the logs descriptor.
        /// callback: The code that gets the bundle when it is done
        /// isRequestedAsync: Passed to the cmdlet task info of the returned task
        /// 
        public TaskInterop GetLogBundle(VMHostInterop[] hostList, bool includeDefaultLogs,
                        TaskCompletedCallback callback, bool isRequestedAsync) {

            // A new diagnostic manager wrapper is built for this one task request.
            DiagnosticManager diagManager = new DiagnosticManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.DiagnosticManager);
           
            // The provider ignores its data argument: every task it describes is named as the
            // log-bundle cmdlet task and carries the caller's async flag.
            CmdletTaskInfoProvider infoProvider = new CmdletTaskInfoProvider((data) => {
                return new CmdletTaskInfoImpl(CmdletTaskNameListViCore.GET_LOG_BUNDLE, isRequestedAsync);
            });

            // The server task is started at once. A null hostList becomes a null reference array
            // through ConvertToMoRef, which the parameter notes describe as all hosts.
            EvteTo.Vim.ManagedObjectReference taskMoRef = diagManager.GenerateLogBundles_Task(includeDefaultLogs, ConvertToMoRef(hostList));
            // The task is looked up by a distinguished name built from the connection id with an
            // appended "Task" component holding the server task's string id, and the info provider
            // is attached to it.
            var task = _client.TaskService.GetTaskById(DistinguishedName.AppendRdn(_client.ConnectionId, "Task", taskMoRef.ConvertToStringId()), infoProvider);

            // The returned client-side task wraps the server task and gets the callback that
            // receives the result when the task is done.
            return ClientSideTaskImpl.Run(null, task, null, callback);
        }      

        ///
        /// Creates diagnostic bundle files from the download URLs from the progress the task result is holding.
        /// 
        public List<DiagnosticBundleInterop> CreateDiagnosticBundle(object taskResult, VMHostInterop[] hostList, string destinationPath) {
            // Bundles are returned in the order the task result lists them; a null taskResult
            // yields an empty list.
            var result = new List<DiagnosticBundleInterop>();
            // taskResult must be a DiagnosticManagerBundleInfo array or null; any other type makes
            // this cast throw InvalidCastException.
            var dataObj = (DiagnosticManagerBundleInfo[])taskResult;
            if(dataObj != null) {
                VMHostImpl[] hostListCasted = null;
                if(hostList != null) {
                    // Every host passed in must be a VMHostImpl, otherwise the cast throws; the
                    // concrete type is needed for the managed-object lookup below.
                    hostListCasted = Array.ConvertAll(hostList, delegate(VMHostInterop input) {
                        return (VMHostImpl)input;
                    });
                }

                // The service URL's host name is handed to NormalizeDeviceUrl for every bundle
                // URL.
                Uri serviceUri = new Uri(_client.Config.ServiceUrl);

                foreach(DiagnosticManagerBundleInfo bundle in dataObj) {
                    // A bundle with no System reference gets no host; otherwise its host is looked
                    // up among the hosts the caller passed.
                    var hostItem = bundle.System == null ? null : MoServiceImpl.GetObjectByMoRef<VMHostImpl>(hostListCasted, bundle.System);
                    // The normalized URL is used three times: to name the local file, to download,
                    // and to record in the returned bundle.
                    var downloadUrl = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.NormalizeDeviceUrl(bundle.Url, serviceUri.Host);
                    // The local name is the last path segment of the URL placed under
                    // destinationPath; two bundles with the same last segment map to the same
                    // file, and File.Create below truncates it, so the later download replaces the
                    // earlier one.
                    var downloadedFile = FormatDestinationPath(downloadUrl, destinationPath);

                    // A bundle tied to a known host is checked with that host's certificate
                    // validation for its URL; a bundle with no host uses the validation handler of
                    // the current server.
                    IServerCertificateValidationHandler certValHandler = hostItem != null
                        ? WebClientEx.GetCertificateValidationForHost(new Uri(downloadUrl), _client, hostItem.Uid)
                        : _client.ConnectivityService.GetValidationHandlerForCurrentServer();

                    // The HttpClient is not cached: each bundle may come from a different host
                    // with its own certificate validation.
                    using(var httpClient = HttpClientUtil.CreateHttpClient(certValHandler, null)) {
                        try {
                            using(var fs = System.IO.File.Create(downloadedFile)) {
                                // GetAwaiter().GetResult() blocks until the response stream is
                                // available and rethrows the task's own exception rather than an
                                // AggregateException; the stream is then copied into the file in
                                // full before the file is closed.
                                httpClient.GetStreamAsync(downloadUrl).GetAwaiter().GetResult().CopyTo(fs);
                            }
                        } catch(HttpRequestException ex) {
                            // The inner exception is thrown instead of the HttpRequestException
                            // wrapper when there is one, so the caller sees the underlying cause;
                            // without an inner exception the original is rethrown as is.
                            if(ex.InnerException != null) {
                                throw ex.InnerException;
                            }
                            throw;
                        } catch(System.UnauthorizedAccessException ex) {
                            // An UnauthorizedAccessException, which File.Create can raise for a
                            // destination that cannot be written, is turned into a
                            // PermissionDenied error; nothing after it is downloaded.
                            throw _client.ErrorService.ConvertRawServerException(
                                "Client20_RuntimeDataServiceImpl_CreateDiagnosticBundle_UnauthorizedAccess",
                                ErrorCategory.PermissionDenied,
                                ex);
                        }

                        // A bundle is only recorded after its download finished; its host may be
                        // null for bundles with no System reference.
                        result.Add(new DiagnosticBundleImpl(new FileInfo(downloadedFile), hostItem, downloadUrl));
                    }
                }
            }
            return result;
        }

        /// 
        /// Get a list of statistic samples for the given entity. Stats are defined as common, memory, network, disk, cpu or
        /// explicitly requested metrics.
        /// 
        public SampleInterop[] GetStat(VIObject entity,
                                bool common, bool memory, bool network, bool disk, bool cpu,
                                string[] stat, DateTime? start, DateTime? finish, int? maxSamples,
                                int? intervalMins, string[] instance) {

            // A server-level request is answered with statistics of the root folder, since the
            // server object itself has no performance data.
            if(entity is EvteTo.VimAutomation.ViCore.Types.V1.VIServer) {
                entity = _client.MoService.GetRootFolder();
            }

            SampleInterop[] samples;

            EvteTo.Vim.ManagedObjectReference entityMoRef = entity.Id.ConvertToMoRef();
            // The intervals include the historical ones and, when the entity supports current
            // statistics, one added real-time interval.
            PerfInterval[] availablePerformanceInterval = GetAvailableIntervals(entity);

            //if an interval was specified
            if(intervalMins != null) {
                // After this line intervalMins holds a sampling period in seconds, not minutes.
                // For example, 5 becomes 300 seconds, and with sampling periods of 20, 300 and
                // 1800 the closest one, 300, is used as the interval id; with no intervals it
                // becomes Int32.MaxValue.
                intervalMins = GetClosestPerformanceInterval(intervalMins.Value * 60, availablePerformanceInterval);
            }
            // generate the stat ids to get instants from
            string[] statsIdentifiers = GetStatsIdentifiers(common, memory, network, disk, cpu, stat, entity);

            // get the counters for those ids
            var statMetricInfoList = GetPerfMetricsInfo(entityMoRef, null, null, intervalMins, statsIdentifiers);
            var availableMetrics = new List<string>();
            foreach(var statMetricInfo in statMetricInfoList) {
                // UserCounter holds the fully lowercased "group.name.rollup" form, which is the
                // same form CheckUserMetrics compares against.
                availableMetrics.Add(statMetricInfo.UserCounter);
            }

            // Every requested name without a '*' that has no matching counter is reported before
            // any samples are queried.
            CheckUserMetrics(statsIdentifiers, availableMetrics, entity.Name);

            if(intervalMins == null) {
                // Without an interval, samples are fetched for every available interval, one
                // server query each, keyed by sampling period; Dictionary.Add requires the
                // sampling periods to be distinct.
                var allSamples = new Dictionary<int, SampleInterop[]>();

                foreach(var availableInterval in availablePerformanceInterval) {
                    allSamples.Add(availableInterval.SamplingPeriod, GetStatSamples(availableInterval.SamplingPeriod, entity, null, null, statMetricInfoList));
                }

                // The interval lengths are replaced by the time span from each interval's earliest
                // sample to the server's current time, and GetBestSamplingRate then uses these
                // lengths.
                availablePerformanceInterval = AdjustPerformanceIntervalInformation(allSamples, availablePerformanceInterval);

                var bestSamplingRate = GetBestSamplingRate(allSamples, availablePerformanceInterval, start, finish);
                // The chosen rate is used as a key into the fetched samples, so only one
                // interval's samples are returned.
                samples = allSamples[bestSamplingRate];
            } else {
                // With an explicit interval, only one query is made, using the closest sampling
                // period as the interval id.
                samples = GetStatSamples(intervalMins, entity, null, null, statMetricInfoList);
            }

            if(start != null || finish != null) {
                // The time range is applied on the client: the server queries above pass no start
                // or end time.
                samples = FilterSamplesByTimestamp(samples, start, finish);
            }

            // filtering should be done before applying maxSamples, otherwise we are limiting the 
            // amount of samples we request from the server creating an incorrect return value
            if(instance != null) {
                // Instance filtering compares each sample's Instance property with the requested
                // instance names.
                samples = new List<SampleInterop>(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(samples, "Instance", instance, true)).ToArray();
            }

            if(maxSamples != null) {
                // maxSamples is applied last so that it counts only samples that survived all the
                // other filters.
                samples = ApplyMaxSamplesFilter(samples, maxSamples.Value);
            }

            return samples;
        }

        /// 
        /// Adjust the performance interval length to the timespan between the earliest and latest sample dates.
        /// This occurs usually with historical intervals, some boundaries might be determined by the actual server calendar.
        /// E.g. monthly intervals are starting mid of the month, etc..
        /// 
        private PerfInterval[] AdjustPerformanceIntervalInformation(Dictionary<Int32, SampleInterop[]> allSamples, PerfInterval[] availabePerformanceIntervalList) {

            foreach(var perfInterval in availabePerformanceIntervalList) {
                // If this interval returned no samples, the earliest date stays at
                // DateTime.MaxValue.
                DateTime earliestDate = DateTime.MaxValue;
                /// Find the earliest sample date
                foreach(var sample in allSamples[perfInterval.SamplingPeriod]) {
                    if(sample.Timestamp < earliestDate) {
                        earliestDate = sample.Timestamp;
                    }
                }

                EvteTo.Vim.ManagedObjectReference mMoRef = new EvteTo.Vim.ManagedObjectReference();
                mMoRef.Type = "ServiceInstance";
                mMoRef.Value = "ServiceInstance";
                // The service instance reference is built from its fixed type and value, and the
                // server's current time is asked for once per interval.
                var targetService = new ServiceInstance(_client.ConnectivityService.ViNetClient, mMoRef);
                // Server time is converted to local time to match sample timestamps, which
                // GenerateSample also converts to local. For example, a server time of 12:00 local
                // and an earliest sample at 10:00 give 7200 seconds.
                double deltaInSeconds = (targetService.CurrentTime().ToLocalTime() - earliestDate).TotalSeconds;

                if(deltaInSeconds != perfInterval.Length) {
                    // The caller's PerfInterval objects are changed in place, with the seconds
                    // truncated to an int, and the same array is returned.
                    perfInterval.Length = (int)deltaInSeconds;
                }
            }

            return availabePerformanceIntervalList;
        }

        /// 
        /// Method for filtering results by timestamp
        /// 
        /// 
        /// List of samples to filter from
        /// 
        /// 
        /// The early border of the time range
        /// 
        /// 
        /// The late border of the time range
        /// 
        /// 
        /// An array of filted results
        /// 
        private static SampleInterop[] FilterSamplesByTimestamp(IEnumerable<SampleInterop> sampleList,
                                                                DateTime? start,
                                                                DateTime? finish) {

            List<SampleInterop> result = new List<SampleInterop>();
            foreach(SampleInterop sample in sampleList) {
                // Both bounds are inclusive: a sample stamped exactly at start or at finish is
                // kept, and a null bound disables its check; input order is kept.
                if(start != null && (sample.Timestamp < start.Value)) {
                    continue;
                }

                if(finish != null && (sample.Timestamp > finish.Value)) {
                    continue;
                }
                result.Add(sample);
            }

            return result.ToArray();
        }

        /// 
        /// Compares the requested user metrics to the list of available
        /// 
        private static void CheckUserMetrics(IEnumerable<String> userMetricList,
                                            ICollection<String> availableMetrics,
                                            String entityName) {
            foreach(String userMetric in userMetricList) {
                // skip CheckUserMetrics check for wildcard metric names.
                if(userMetric.Contains("*")) {
                    continue;
                }

                // The name is lowercased before the lookup because the available names are fully
                // lowercase; each missing name is reported separately, naming the metric and the
                // entity.
                if(!availableMetrics.Contains(userMetric.ToLower())) {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionHelper.CreateClientSideException("Client20_RuntimeDataServiceImpl_CheckUserMetrics_MetricDoesntExist",
                        ErrorCategory.ResourceUnavailable, userMetric, null, typeof(VimException), ResourceHelper.ResourceService,
                        null, userMetric, entityName));
                }
            }
        }

        /// 
        /// Gets the best sampling rate for
        /// the time range between earliest sample start time and the latest end time. Will return the biggest
        /// interval if there is no appropriate. Also considers the "-Start" time.
        /// 
        private static int GetBestSamplingRate(IDictionary<int, SampleInterop[]> allSamples,
                                    IEnumerable<PerfInterval> availablePerformanceIntervalList,
                                    DateTime? start, DateTime? finish) {

            // Int32.MaxValue marks that no interval has been chosen yet.
            int biggestSamplingRate = Int32.MaxValue;

            // finishLocal is local "now", matching sample timestamps that are converted to local
            // time elsewhere.
            DateTime finishLocal = DateTime.Now;
            if(finish == null) {
                finish = finishLocal;
            }

            // Starts at the smallest span so that the first interval examined replaces it.
            TimeSpan longestSearchIntervalIncluded = TimeSpan.MinValue;
            int biggestSamplingRateAvailable = Int32.MinValue;

            // initialize firstSampleDate with the earliest sample date
            DateTime firstSampleDate = GetFirstSampleDate(allSamples);
            DateTime firstDate = firstSampleDate;
            // A caller's start that is later than the earliest sample narrows the beginning of the
            // range being compared.
            if((start != null) && (start.Value > firstSampleDate)) {
                firstDate = start.Value;
            }

            foreach(var perfInterval in availablePerformanceIntervalList) {

                if(perfInterval.SamplingPeriod > biggestSamplingRateAvailable) {
                    biggestSamplingRateAvailable = perfInterval.SamplingPeriod;
                }

                // PerfInterval.Length contains the difference between the earliest and the latest sample.
                DateTime intervalStart = finishLocal.AddSeconds(-perfInterval.Length);

                // compare (if +X is pulled back in the past, then -X might be out of range)
                TimeSpan tmpTimeRange = (((finish != null) && (finish < finishLocal)) ? finish.Value : finishLocal) - ((firstDate > intervalStart) ? firstDate : intervalStart);
                // The longest covered span wins. On a tie the smaller sampling period wins, so in
                // the example above the 20-second interval is chosen for its finer samples.
                if((longestSearchIntervalIncluded < tmpTimeRange) ||
                    ((longestSearchIntervalIncluded == tmpTimeRange) &&
                        (biggestSamplingRate > perfInterval.SamplingPeriod))) {

                    biggestSamplingRate = perfInterval.SamplingPeriod;
                    longestSearchIntervalIncluded = tmpTimeRange;
                }
            }

            // if no sampling rate has been chosen, then pick the biggest one.
            if(biggestSamplingRate == Int32.MaxValue) {
                // Only an empty interval list reaches this line, and then the result is
                // Int32.MinValue, because every interval examined sets a rate.
                biggestSamplingRate = biggestSamplingRateAvailable;
            }
            return biggestSamplingRate;
        }

        /// 
        /// Iterates all the samples, returns the earliest one
        /// 
        /// 
        /// [samplinginterval/array of samples] all the samples to iterate over
        /// 
        /// 
        /// Earliest sample timestamp
        /// 
        private static DateTime GetFirstSampleDate(IDictionary<int, SampleInterop[]> allSamples) {
            // Returns DateTime.MaxValue when the dictionary holds no samples.
            DateTime firstSampleDate = DateTime.MaxValue;
            foreach(var iterateSample in allSamples) {
                foreach(var sample in iterateSample.Value) {
                    if(sample.Timestamp < firstSampleDate) {
                        firstSampleDate = sample.Timestamp;
                    }
                }
            }
            return firstSampleDate;
        }

        /// 
        /// Applies the number of samples for each metric and instance
        /// 
        private static SampleInterop[] ApplyMaxSamplesFilter(IEnumerable<SampleInterop> sampleList, int maxSamples) {
            var result = new List<SampleInterop>();
            // A maxSamples of zero or less returns an empty array rather than leaving the samples
            // unfiltered.
            if(maxSamples > 0) {
                var samplesPerEntity = new Dictionary<string, int>();
                foreach(var sample in sampleList) {
                    // Samples are counted per metric and instance, for example
                    // "cpu.usage.average." for the empty instance and "cpu.usage.average.0" for
                    // instance 0.
                    var key = string.Format("{0}.{1}", sample.MetricId, sample.Instance);
                    if(samplesPerEntity.ContainsKey(key)) {
                        if(samplesPerEntity[key] < maxSamples) {
                            // The first maxSamples samples of each key, in list order, are kept;
                            // within one series GenerateSample emits them in reverse order of the
                            // server's sample info.
                            result.Add(sample);
                            samplesPerEntity[key]++;
                        }
                    } else {
                        samplesPerEntity.Add(key, 1);
                        result.Add(sample);
                    }
                }
            }
            return result.ToArray();
        }

        /// 
        /// Method for getting samples for a specific amount of metrics from a given entity
        /// 
        /// 
        /// The performance interval id
        /// 
        /// 
        /// The start of the time range
        /// 
        /// 
        /// The finish of the time range
        /// 
        /// 
        /// The entity the samples belong to
        /// 
        /// 
        /// List of Metric objects
        /// 
        private SampleInterop[] GetStatSamples(Int32? closestPerfIntervalId,
                                            VIObject entity,
                                            DateTime? start,
                                            DateTime? finish,
                                            IList<StatMetricInfo> statMetricInfoList) {

            var result = new List<SampleInterop>();

            // An empty metric list sends no query and yields no samples.
            if(statMetricInfoList.Count > 0) {
                PerfQuerySpec[] specArray = new PerfQuerySpec[1];
                specArray[0] = new PerfQuerySpec();
                // CSV format is requested, which is why the result is cast to the CSV entity type
                // and parsed with regular expressions below.
                specArray[0].Format = PerfFormat.csv.ToString();
                specArray[0].Entity = entity.Id.ConvertToMoRef();

                if(start != null) {
                    specArray[0].StartTime = start.Value;
                }
                if(finish != null) {
                    specArray[0].EndTime = finish.Value;
                }
                // Without an interval id the spec leaves the interval unset, and the server
                // chooses it.
                if(closestPerfIntervalId != null) {
                    specArray[0].IntervalId = closestPerfIntervalId.Value;
                }

                List<PerfMetricId> metricIdList = new List<PerfMetricId>();

                foreach(var statMetricInfo in statMetricInfoList) {
                    // The metric ids come from GetPerfMetricsInfo with instance "*", so every
                    // instance of each counter is returned as its own series.
                    metricIdList.Add(statMetricInfo.Id);
                }

                specArray[0].MetricId = metricIdList.ToArray();

                EvteTo.Vim.PerfEntityMetricBase[] perfResults;

                try {
                    var perfMgr = new EvteTo.Vim.PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
                    perfResults = perfMgr.QueryPerf(specArray);
                } catch(Exception ex) {
                    // Any failure of the query, including building the wrapper, is converted to
                    // the retrieval error.
                    throw _client.ErrorService.ConvertRawServerException("Client20_RuntimeDataServiceImpl_GetStats_ErrorRetreivingPerfMetrics", ex);
                }

                // Only the first result is read because exactly one entity is queried.
                if(perfResults != null && perfResults.Length > 0) {

                    // The sample info lists one interval and timestamp per sample position; each
                    // series' values are indexed by the same positions.
                    PerfSampleInfo[] sampleInfo = ParseSampleInfoCSV(((PerfEntityMetricCSV)perfResults[0]).SampleInfoCSV);
                    PerfMetricSeries[] values = ParsePerfMetricSeries(((PerfEntityMetricCSV)perfResults[0]).Value);

                    if(values != null) {
                        foreach(var value in values) {
                            // Each series contributes one sample per sample-info entry.
                            result.AddRange(GenerateSample(statMetricInfoList, entity, value, sampleInfo));
                        }
                    }
                }
            }
            return result.ToArray();
        }

        /// 
        /// Parses the incoming string from the backend into an appropriate object
        /// 
        private static PerfMetricIntSeries[] ParsePerfMetricSeries(PerfMetricSeriesCSV[] input) {
            var result = new List<PerfMetricIntSeries>();
            if(input == null) {
                // A null input returns null, not an empty array, and GetStatSamples checks for
                // that.
                return null;
            }
            foreach(var series in input) {
                List<Int64> valuesArray = new List<Int64>();
                // Every run of digits in the series CSV becomes one value, with a leading minus
                // sign kept, so "-1" yields -1. A decimal point is not part of a match, so "1.5"
                // yields the two values 1 and 5.
                MatchCollection matches = Regex.Matches(series.Value, @"-?\d+", RegexOptions.Compiled);
                foreach(Match match in matches) {
                    if(match.Groups[0].Success) {
                        // A digit run too long for a 64-bit integer makes Int64.Parse throw
                        // OverflowException.
                        valuesArray.Add(Int64.Parse(match.Groups[0].Value));
                    }
                }
                var newSeries = new PerfMetricIntSeries();
                // The series Id is copied as is, so the counter id and instance of each series are
                // kept for GenerateSample.
                newSeries.Id = series.Id;
                newSeries.Value = valuesArray.ToArray();
                result.Add(newSeries);
            }

            return result.ToArray();
        }

        /// 
        /// Parses the CSV of the last n intervals into an array of PerfSampleInfo elements
        /// 
        private static PerfSampleInfo[] ParseSampleInfoCSV(string input) {
            var result = new List<PerfSampleInfo>();
            // Each match reads one "interval,timestamp" pair: digits, a comma, then the shortest
            // text up to the next comma or the end. For example, "20,T1,20,T2" gives two entries
            // with interval 20 and timestamps T1 and T2.
            Regex regex = new Regex(String.Format(@"(?<{0}>\d+),(?<{1}>.*?)(,|$)", "interval", "timestamp"), RegexOptions.Compiled);
            foreach(Match match in regex.Matches(input)) {
                PerfSampleInfo sample = new PerfSampleInfo();
                sample.Interval = Int32.Parse(match.Groups["interval"].Value);
                // DateTime.Parse uses the current culture and throws FormatException for a
                // timestamp it cannot read.
                sample.Timestamp = DateTime.Parse(match.Groups["timestamp"].Value);
                result.Add(sample);
            }

            return result.ToArray();
        }

        /// 
        /// Generates samples from the stat metric, the entity, the current metric value and the CSV of the samples
        /// Method is looping through all metric values combining them with all the samples in the CSV and
        /// generating one stat info for each entry
        /// 
        /// 
        /// List of the metrics
        /// 
        /// 
        /// The owner of those metrics
        /// 
        /// 
        /// Current metric value
        /// 
        /// 
        /// CSV with the sample data
        /// 
        /// The samples
        private static List<SampleInterop> GenerateSample(IList<StatMetricInfo> statMetricInfoList, VIObject entity, PerfMetricSeries currentSeria, PerfSampleInfo[] sampleInfo) {
            List<SampleInterop> result = new List<SampleInterop>();

            // The cast requires a series built by ParsePerfMetricSeries; each series must hold at
            // least as many values as there are sample-info entries, or the indexing below throws.
            long[] currentValue = ((PerfMetricIntSeries)currentSeria).Value;

            // The loop walks the sample info from last to first, so the output lists the samples
            // in reverse of the server's order.
            for(int sampleInfoIndex = sampleInfo.Length - 1; sampleInfoIndex > -1; sampleInfoIndex--) {
                string userMetricId = null;
                string currentMetricUnit = null;
                string currentMetricDescription = null;

                // The first metric info with the series' counter id supplies the name, unit and
                // description; with no match, all three stay null.
                foreach(var statMetricInfo in statMetricInfoList) {
                    if(statMetricInfo.Id.CounterId == currentSeria.Id.CounterId) {
                        userMetricId = statMetricInfo.UserCounter;
                        currentMetricUnit = statMetricInfo.Unit;
                        currentMetricDescription = statMetricInfo.Description;
                        break;
                    }
                }

                // When the unit has no user-facing mapping, the raw unit key is used.
                String outUnit = SampleImpl.MapSystemToUserUnit(currentMetricUnit) ?? currentMetricUnit;
                SampleInterop sample;
                // Percent counters are returned as floats divided by 100, so a raw 2534 becomes
                // 25.34; all other units keep the raw long value.
                if(currentMetricUnit ==  "percent") {
                    sample = new FloatSampleImpl(sampleInfo[sampleInfoIndex].Timestamp.ToLocalTime(), 
                            userMetricId, 
                            outUnit,
                            (float)currentValue[sampleInfoIndex]/100, 
                            currentMetricDescription,
                            entity, 
                            sampleInfo[sampleInfoIndex].Interval, 
                            currentSeria.Id.Instance);
                } else {
                    sample = new LongSampleImpl(sampleInfo[sampleInfoIndex].Timestamp.ToLocalTime(), 
                            userMetricId, 
                            outUnit, 
                            currentValue[sampleInfoIndex],
                            currentMetricDescription,
                            entity, 
                            sampleInfo[sampleInfoIndex].Interval, 
                            currentSeria.Id.Instance);
                }
                
                result.Add(sample);   
            }
            return result;
        }
               
        /// 
        /// Query the api for statistic intervals defined on the system for sampling statistics. 
        /// 
        public List<StatIntervalInterop> GetStatsInterval(String[] name, Int32[] samplingPeriodSecs) {
            //Prepare all the available filters
            var nameMatchers = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
            
            // now find the elements
            var allPerfIntervals = GetPerfIntervals();

            // The two filters are combined with AND, and intervals come back in the server's
            // order.
            List<StatIntervalInterop> results = new List<StatIntervalInterop>();

            // A null interval array from the server yields an empty list.
            if(allPerfIntervals != null) {
                foreach(var perfInterval in allPerfIntervals) {

                    bool allFilters = true;

                    // The interval name must match at least one of the name matchers built from
                    // the requested names.
                    allFilters &= EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameMatchers, perfInterval.Name);

                    bool samplingPeriodSecsContainsSearched = true;
                    // A null samplingPeriodSecs disables this filter, while an empty array matches
                    // no interval.
                    if(samplingPeriodSecs != null) {
                        samplingPeriodSecsContainsSearched = false;
                        foreach(int periodToSearch in samplingPeriodSecs) {
                            if(periodToSearch == perfInterval.SamplingPeriod) {
                                samplingPeriodSecsContainsSearched = true;
                                break;
                            }
                        }
                    }
                    allFilters &= samplingPeriodSecsContainsSearched;

                    if(allFilters) {
                        // Each result wraps the server's PerfInterval together with its name,
                        // sampling period and length.
                        results.Add(new StatIntervalImpl(_client, perfInterval.Name,
                        perfInterval.SamplingPeriod, perfInterval.Length, perfInterval));
                    }
                }
            }
            return results;
        }

        /// 
        /// Gets the perf intervals from vi.
        /// 
        private PerfInterval[] GetPerfIntervals(){

            EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
            PerformanceManager perfManager = new PerformanceManager(vimClient, vimClient.ServiceContent.PerfManager);
            try {
                // Only the historicalInterval property is refreshed before it is read, and the
                // real-time interval is not part of that list.
                perfManager.UpdateViewData(new string[] { "historicalInterval" });
            } catch (Exception ex) {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataService_GetPerfIntervals_ViError", ex);
            }
            return perfManager.HistoricalInterval;
        }

        /// 
        /// Gets the perf intervals from vi.
        /// 
        private PerfInterval[] GetPerfIntervals25() {
            var perfManager = new PerformanceManager(_client.ConnectivityService.ViNetClient,
                                                        _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
            try {
                // Same query as GetPerfIntervals; only the error id used on failure differs.
                perfManager.UpdateViewData(new string[] { "historicalInterval" });
            } catch (Exception ex) {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataServiceImpl_GetPerfIntervals25_ViError", ex);
            }
            return perfManager.HistoricalInterval;
        }
        
        /// 
        /// Create a new statistic interval for sampling statistics. 
        /// 
        public StatIntervalInterop NewStatsInterval(String name, Int32 samplingPeriodSecs, Int32 storageTimeSecs) {

            // The checks run in order (API version, name, sampling period, storage time) and the
            // first failure is thrown.
            if(!_client.ConnectivityService.IsApiVersion(2, 0)) {
                throw new VimException("Client20_RuntimeDataServiceImpl_NewStatsInterval_OperationNotSupported", ErrorCategory.InvalidOperation,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_OperationNotSupported"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            if(String.IsNullOrEmpty(name)) {
                throw new VimException("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_Name", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_Name"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            if(samplingPeriodSecs <= 0) {
                throw new VimException("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_SamplingPeriodSecs", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_SamplingPeriodSecs"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            if(storageTimeSecs <= 0) {
                throw new VimException("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_StorageTimeSecs", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_StorageTimeSecs"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            // Length carries the storage time in seconds.
            PerfInterval perfInterval = new PerfInterval();
            perfInterval.Name = name;
            perfInterval.SamplingPeriod = samplingPeriodSecs;
            perfInterval.Length = storageTimeSecs;

            try {
                PerformanceManager perfMan = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
                perfMan.CreatePerfInterval(perfInterval);
                // The new interval is read back by name and sampling period; if it is not found,
                // indexing [0] throws inside the try, and that is reported as the create error.
                return GetStatsInterval(new string[] { name }, new Int32[] { samplingPeriodSecs })[0];
            } catch (Exception ex) {
                // Every failure here, server-side or in the read-back, is reported with the
                // InvalidArgument category.
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataServiceImpl_NewStatsInterval_CreateStatIntervalError", ErrorCategory.InvalidArgument, ex);
            }
        }

        /// 
        /// Modify an existing statistic interval for sampling statistics. 
        /// 
        public StatIntervalInterop SetStatsInterval(StatIntervalInterop interval, Int32? samplingPeriodSecs, Int32? storageTimeSecs) {

            // The public overload only checks the interval object and that at least one value is
            // given; the range checks are done by the private overload.
            if(interval == null) {
                throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervalNotSpecified", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervalNotSpecified"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }
            
            if(samplingPeriodSecs == null && storageTimeSecs == null) {
                throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_NotEnoughArguments", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_NotEnoughArguments"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            // The interval is identified only by its Name from here on.
            return SetStatsInterval(interval.Name, samplingPeriodSecs, storageTimeSecs);
        }

        /// 
        /// Modify an existing statistic interval for sampling statistics. 
        /// 
        private StatIntervalInterop SetStatsInterval(string intervalName, Int32? samplingPeriodSecs, Int32? storageTimeSecs) {
            
            if(String.IsNullOrEmpty(intervalName)) {
                throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_Name", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_Name"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            // A lifted comparison with null is false, so an omitted value passes this check and
            // keeps its current setting below.
            if(samplingPeriodSecs <= 0) {
                throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_SamplingPeriodSecs", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_SamplingPeriodSecs"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            if(storageTimeSecs <= 0) {
                throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_StorageTimeSecs", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_StorageTimeSecs"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            // When IsApiVersionSupported(2, 5) is true, the server's own PerfInterval object is
            // changed and sent back, so any other properties it carries are kept.
            if(_client.ConnectivityService.IsApiVersionSupported(2, 5)) {
            
                var allPerfIntervals = GetPerfIntervals25();

                PerfInterval modPerfInterval = null;
                /// Iterate on all existing and find the one currently chosen
                if(allPerfIntervals != null) {
                    foreach(var perfInterval in allPerfIntervals) {
                        // The first interval whose name MatchAny accepts for the given name is the
                        // one changed.
                        if(EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(new string[] { intervalName }, perfInterval.Name)) {
                            modPerfInterval = perfInterval;
                            break;
                        }
                    }
                }

                if(modPerfInterval == null) {
                    throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervaldDoesNotExist", ErrorCategory.ObjectNotFound,
                                    ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervaldDoesNotExist"),
                                    VimExceptionSeverity.Critical, null, null, String.Empty, 
                                    _client.ConnectionId);
                }

                // For example, with no sampling period and a storage time of 86400, only the
                // length changes, to 86400.
                modPerfInterval.SamplingPeriod = samplingPeriodSecs ?? modPerfInterval.SamplingPeriod; //set the existing sampling period if none has been assigned
                modPerfInterval.Length = storageTimeSecs ?? modPerfInterval.Length; //set the existing storage time if none has been assigned
        
                try {
                    var perfMgr = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
                    perfMgr.UpdatePerfInterval(modPerfInterval);
                    // The result is read back by name alone and the first match is returned.
                    return GetStatsInterval(new string[] { intervalName }, null)[0];
                } catch (Exception ex) {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_RuntimeDataServiceImpl_SetStatsInterval_CreateStatIntervalError", ErrorCategory.InvalidArgument, ex);
                }
            } else {
                var matchingInterval = GetStatsInterval(new string[]{intervalName}, null);
                // Zero or several intervals matching the name are both reported as a missing
                // interval.
                if(matchingInterval.Count != 1) {
                    throw new VimException("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervaldDoesNotExist", ErrorCategory.ObjectNotFound,
                                    ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervaldDoesNotExist"),
                                    VimExceptionSeverity.Critical, null, null, String.Empty, 
                                    _client.ConnectionId);
                }
                // This branch sends a new PerfInterval built only from the name and the two
                // values, not the server's object.
                PerfInterval modPerfInterval = new PerfInterval();
                modPerfInterval.Name = intervalName;
                modPerfInterval.SamplingPeriod = samplingPeriodSecs ?? matchingInterval[0].SamplingPeriodSecs; //set the existing sampling period if none has been assigned
                modPerfInterval.Length = storageTimeSecs ?? matchingInterval[0].StorageTimeSecs; //set the existing storage time if none has been assigned
        
                try {
                    var perfMgr = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
                    perfMgr.UpdatePerfInterval(modPerfInterval);
                    return GetStatsInterval(new string[] { intervalName }, null)[0];
                } catch (Exception ex) {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_RuntimeDataServiceImpl_SetStatsInterval_CreateStatIntervalError", ErrorCategory.InvalidArgument, ex);
                }
            }
        }
        
        /// 
        /// Remove a custom statistic interval for sampling statistics. 
        /// 
        public void RemoveStatsInterval(StatIntervalInterop interval) {

            if(!_client.ConnectivityService.IsApiVersion(2, 0)) {
                throw new VimException("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_OperationNotSupported", ErrorCategory.InvalidOperation,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_OperationNotSupported"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            if(interval == null) {
                throw new VimException("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotSpecified", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotSpecified"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId);
            }

            try {
                var perfMgr = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
                // The server removes the interval by its sampling period, not by its name.
                perfMgr.RemovePerfInterval(interval.SamplingPeriodSecs);
            } catch (Exception ex) {
                // The converted error keeps its id, category, target, action and connection; an
                // InvalidArgument result is rethrown as a ViError whose message names the sampling
                // period, with the original as inner exception when it has none.
                var viEx = _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataServiceImpl_RemoveStatsInterval_RemoveStatIntervalError", ErrorCategory.InvalidArgument, ex);
                if(viEx is InvalidArgument) {
                    viEx = new ViError(viEx.ErrorId, viEx.ErrorCategory, 
                                       String.Format(Resources.Strings.Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotFound, interval.SamplingPeriodSecs),
                                       VimExceptionSeverity.Critical, viEx.TargetObject, viEx.InnerException ?? viEx, viEx.RecommendedAction,
                                       viEx.ConnectionId);
                }
                throw viEx;
            }
        }
        
        /// 
        /// Gets list of names of statistical metrics which describe essential information of entity.
        /// 
        /// The available metrics of the requested intervals are queried first, then their counters
        /// are mapped to metric names which are filtered by the given names.
        /// 
        public List<String> GetStatType(VIObjectInterop entity,
                                               String[] name, 
                                               DateTime? start, 
                                               DateTime? finish,
                                               Int32[] intervalIds, 
                                               bool realtime) {

            // The null check comes before the server-to-root-folder substitution, so a null entity
            // is rejected rather than replaced.
            if(entity == null) {
                throw new InvalidArgument("Client20_RuntimeDataServiceImpl_GetStatType_EntityNotSpecified", ErrorCategory.InvalidArgument,
                                ResourceHelper.ResourceService.GetString("Client20_RuntimeDataServiceImpl_GetStatType_EntityNotSpecified"),
                                VimExceptionSeverity.Critical, null, null, String.Empty, 
                                _client.ConnectionId, null, null, null);
            }
            if(entity is EvteTo.VimAutomation.ViCore.Types.V1.VIServer) {
                entity = _client.MoService.GetRootFolder();
            }
            // The entity must exist on the server before any performance query is made.
            ViCore.Util10.SharedParameterHelper.AssertObjectExistsServerSide(entity);
            List<PerfMetricId> perfMetricIdList = new List<PerfMetricId>();
            var performanceManager = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
            try {
                // The list holds the real-time refresh rate first, when realtime was asked for and
                // is supported, followed by the caller's interval ids.
                var intervalList = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.CollectStreamToList(GetIntervalIdList(entity, realtime, intervalIds));
                
                if(EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(intervalList)) {
                    // If no intervals are specified all intervals will be used
                    if(!realtime) {
                        var availMetrics = performanceManager.QueryAvailablePerfMetric(entity.Id.ConvertToMoRef(),
                                                                                        start?.ToUniversalTime(),
                                                                                        finish?.ToUniversalTime(),
                                                                                        null);
                        if(availMetrics != null) {
                            perfMetricIdList.AddRange(availMetrics);
                        }
                    }
                } else {
                    // One query runs per interval id, and the metric ids from all of them are
                    // gathered, duplicates included.
                    foreach(int intervalId in intervalList) {
                        var availMetrics = performanceManager.QueryAvailablePerfMetric(entity.Id.ConvertToMoRef(),
                                                                                       start?.ToUniversalTime(),
                                                                                       finish?.ToUniversalTime(),
                                                                                       intervalId);
                        if(availMetrics != null) {
                            perfMetricIdList.AddRange(availMetrics);
                        }
                    }
                }
            } catch(Exception ex) {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataServiceImpl_GetStatType_QueryAvailablePerfMetricError", ex);
            }

            List<String> metricNames = new List<String>();
            if(perfMetricIdList.Count > 0) {
                // Get counter info for the metric ids
                List<int> counterIdList = new List<int>();

                foreach(PerfMetricId perfMetricId in perfMetricIdList) {
                    counterIdList.Add(perfMetricId.CounterId);
                }
                PerfCounterInfo[] perfCounterList;
                try {
                    // The counters arrive as one batch for all gathered metric ids, which may
                    // repeat a counter id.
                    perfCounterList = performanceManager.QueryPerfCounter(counterIdList.ToArray());
                } catch(Exception ex) {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_RuntimeDataServiceImpl_GetStatType_ErrorRetreivingPerfCounters", ex);
                }

                var requestedMetricNames = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
                foreach(var perfCounter in perfCounterList) {
                    // The name has the form "group.name.rollup". Only the rollup is lowercased
                    // here, so the group and name keys keep the case the server gives them, as in
                    // "cpu.usage.average".
                    var temporaryName = String.Format("{0}.{1}.{2}", perfCounter.GroupInfo.Key, perfCounter.NameInfo.Key, perfCounter.RollupType.ToString().ToLower());
                    if(EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(requestedMetricNames, temporaryName)) {
                        // A name produced by several counters or intervals is listed once, in the
                        // order it first appears.
                        if(!metricNames.Contains(temporaryName)) {
                            metricNames.Add(temporaryName);
                        }
                    }
                }
            }
            return metricNames;
        }

        private IEnumerable<Int32> GetIntervalIdList(VIObject entity, bool realtime, Int32[] intervalIds) {
            List<Int32> intervalList = new List<int>();
            PerformanceManager perfMgr = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);

            // For realtime, the entity's refresh rate serves as the interval id, and -1 is used
            // when the server gives no refresh rate; nothing is added when current statistics are
            // not supported.
            if (realtime) {
                PerfProviderSummary pps;
                try {
                    pps = perfMgr.QueryPerfProviderSummary(entity.Id.ConvertToMoRef());
                } catch (Exception ex) {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_RuntimeDataServiceImpl_GetStatType_ErrorRetreivingPerfProviderSummary", ex);
                }

                if(pps != null && pps.CurrentSupported) {
                    intervalList.Add(pps.RefreshRate ?? -1);
                }
            }

            // The caller's ids are appended unchanged, after the real-time rate.
            if(!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(intervalIds)) {
                intervalList.AddRange(intervalIds);
            }

            return intervalList;
        }

        /// 
        /// This helper function generates the ids to be retrieved for the given entity.
        /// 
        /// If nothing is specified, the common metrics are used.
        private static string[] GetStatsIdentifiers(bool common, bool memory, bool network, bool disk, bool cpu, IEnumerable<String> stat, VIObject entity) {
            // Only when no category flag is set and stat is null do the common metrics apply; an
            // empty stat array counts as given and can yield no identifiers.
            if(!common && !memory && !network && !disk && !cpu && stat == null) {
                common = true;
            }

            // The dictionary works as a set, so a metric requested by several flags, such as
            // cpu.usage.average from both common and cpu, appears once.
            Dictionary<string, bool> result = new Dictionary<string, bool>();

            if(common) {
                if(entity is VirtualMachine || entity is VMHost || entity is Cluster || entity is ResourcePool) {
                    result["cpu.usage.average"] = true;            
                    result["cpu.usagemhz.average"] = true;
                    result["mem.usage.average"] = true;
                    // Clusters get only the CPU and memory common metrics, without uptime, disk or
                    // network.
                    if(!(entity is Cluster)) {
                        result["sys.uptime.latest"] = true;
                        result["disk.usage.average"] = true;
                        result["net.usage.average"] = true;
                    }
                } else if(entity is Datastore || entity is DatastoreCluster) {
                    result["disk.used.latest"] = true;
                    result["disk.provisioned.latest"] = true;                    
                } else if(entity is Datacenter) {
                    result["vmop.numCreate.latest"] = true;
                    result["vmop.numDestroy.latest"] = true;
                } else if(entity is VApp) {
                    result["cpu.usagemhz.average"] = true;                    
                    result["mem.consumed.average"] = true;
                } else if(entity is Folder) {
                    result["vcResources.systemcpuusage.average"] = true;
                    result["vcResources.physicalmemusage.average"] = true;
                }
            }

            if(memory) {
                if(entity is VirtualMachine || entity is VMHost || entity is Cluster || entity is ResourcePool) {
                    result["mem.usage.average"] = true;
                    result["mem.vmmemctl.average"] = true;
                    result["mem.active.average"] = true;
                    result["mem.granted.average"] = true;
                } else if(entity is VApp) {
                    result["mem.overhead.average"] = true;
                    result["mem.consumed.average"] = true;
                }
            }

            if(network) {
                if(entity is VirtualMachine || entity is VMHost || entity is Cluster || entity is ResourcePool) {
                    result["net.usage.average"] = true;
                    result["net.transmitted.average"] = true;
                    result["net.received.average"] = true;
                }
            }

            if(disk) {
                if(entity is VirtualMachine || entity is VMHost || entity is Cluster || entity is ResourcePool) {
                    result["disk.usage.average"] = true;
                    result["disk.read.average"] = true;
                    result["disk.write.average"] = true;
                } else if(entity is Datastore || entity is DatastoreCluster) {
                    result["disk.used.latest"] = true;
                    result["disk.provisioned.latest"] = true;
                }
            }

            if(cpu) {
                if(entity is VirtualMachine || entity is VMHost || entity is Cluster || entity is ResourcePool) {
                    result["cpu.usage.average"] = true;            
                    result["cpu.usagemhz.average"] = true;
                } else if(entity is VApp) {
                    result["cpu.usagemhz.average"] = true;
                    result["cpu.cpuentitlement.latest"] = true;                    
                }
            }

            if(stat != null) {
                foreach(var item in stat) {
                    // Explicit names are lowercased and may carry wildcards, which
                    // GetPerfMetricsInfo matches against counter names.
                    result[item.ToLower()] = true;
                }
            }

            var lowerCasedResults = new List<string>(result.Count);
            // Keys are lowercased again, so every returned identifier is lowercase whatever its
            // source.
            foreach(var key in result.Keys) {
                lowerCasedResults.Add(key.ToLower());
            }
            return lowerCasedResults.ToArray();
        }
        
        /// 
        /// Get metric info
        /// 
        private List<StatMetricInfo> GetPerfMetricsInfo(EvteTo.Vim.ManagedObjectReference moref,
                                         DateTime? startTime,
                                         DateTime? endTime,
                                         Int32? intervalId,
                                         String[] userMetricIdList) {

            List<StatMetricInfo> result = new List<StatMetricInfo>();

            var perfManager = new PerformanceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager);
            PerfMetricId[] availablePerfMetricList;
            try {
                // The available metric ids depend on the entity and interval; null times and a
                // null interval id leave them unconstrained.
                availablePerfMetricList = perfManager.QueryAvailablePerfMetric(moref, startTime, endTime, intervalId);
            } catch(Exception ex) {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataServiceImpl_GetPerfMetricsInfo_ErrorRetreivingAvailablePerfMetrics", ex);
            }

            // if perf Ids are retreived retreive the perf counters of each id
            if(availablePerfMetricList != null && availablePerfMetricList.Length > 0) {
                List<int> counterIdList = new List<int>();
                foreach(var perfMetricId in availablePerfMetricList) {
                    counterIdList.Add(perfMetricId.CounterId);
                }
                PerfCounterInfo[] perfCounterList;
                try {
                    perfCounterList = perfManager.QueryPerfCounter(counterIdList.ToArray());
                } catch(Exception ex) {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_RuntimeDataServiceImpl_GetPerfMetricsInfo_ErrorRetreivingPerfCounters", ex);
                }

                foreach(PerfCounterInfo currentPerfCounter in perfCounterList) {

                    // Every part is lowercased, so group "cpu", name "usage" and rollup average
                    // give "cpu.usage.average", the same form as the requested identifiers.
                    var currentJoinedCounterId = string.Format("{0}.{1}.{2}", currentPerfCounter.GroupInfo.Key.ToLower(), currentPerfCounter.NameInfo.Key.ToLower(), currentPerfCounter.RollupType.ToString().ToLower());

                    foreach(var userMetricId in userMetricIdList) {
                        // Each requested identifier is used as a pattern, so one wildcard name can
                        // select many counters.
                        if(EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(new string[] { userMetricId }, currentJoinedCounterId)) {
                            //if metric exists
                            if(!result.Exists(new Predicate<StatMetricInfo>((StatMetricInfo obj) => {
                                var found = false;
                                if(obj.UserCounter == currentJoinedCounterId) {
                                    found = true;
                                }
                                return found;
                            })) ) {
                                //add to the result list
                                PerfMetricId currentPerfMetric = new PerfMetricId();
                                currentPerfMetric.CounterId = currentPerfCounter.Key;
                                // Instance "*" asks the sample query for every instance of the
                                // counter.
                                currentPerfMetric.Instance = "*";
                                // The unit key, the joined name and the counter summary travel
                                // with the id and are read back by GenerateSample when samples are
                                // built.
                                StatMetricInfo currentMetricInfo = new StatMetricInfo(currentPerfMetric, currentPerfCounter.UnitInfo.Key, currentJoinedCounterId, currentPerfCounter.NameInfo.Summary);
                                result.Add(currentMetricInfo);                                    
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// 
        /// Identify the performance interval whose sampling period is closest to the specified number of seconds.
        /// 
        private static int GetClosestPerformanceInterval(int seconds, IEnumerable<PerfInterval> availableIntervals) {
            // Starts at Int32.MaxValue, which is returned when there are no intervals.
            var result = Int32.MaxValue;
            foreach(var interval in availableIntervals) {
                // The strict comparison keeps the earlier interval on a tie. For example, 600
                // seconds against periods 300 and 1800 gives 300, because 300 is closer than 1200.
                if(Math.Abs(interval.SamplingPeriod - seconds) < Math.Abs(result - seconds)) {
                    result = interval.SamplingPeriod;
                }
            }
            return result;
        }

        /// 
        /// All available intervals, including the real-time interval when supported.
        /// 
        private PerfInterval[] GetAvailableIntervals(VIObject entity) {
            //first do a query for the non-realtime (natively provided by VI)

            List<PerfInterval> result = new List<PerfInterval>();
            PropertyFilterSpec[] filterSpec = new PropertyFilterSpec[1];

            /// Create property spec
            PropertySpec propertySpec = new PropertySpec();
            // The property collector is asked for the historicalInterval property of the
            // performance manager object itself.
            propertySpec.PathSet = new string[] { "historicalInterval" };
            propertySpec.Type = "PerformanceManager";

            /// create the object spec
            ObjectSpec objectSpec = new ObjectSpec();
            objectSpec.Obj = _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager;
            // Skip is false so the object in the spec is itself reported, not only objects reached
            // from it.
            objectSpec.Skip = false;

            ///Assign property and object spec to filterSpec
            filterSpec[0] = new PropertyFilterSpec();
            filterSpec[0].ObjectSet = new ObjectSpec[] { objectSpec };
            filterSpec[0].PropSet = new PropertySpec[] { propertySpec };

            // The first property of the first returned object is the interval array; errors from
            // this retrieval are not converted here.
            result = new List<PerfInterval>((PerfInterval[])_client.QueryService.RetrieveProperties(filterSpec)[0].PropSet[0].Val);

            PerfProviderSummary pps;
            try {
                // The entity's provider summary decides whether a real-time interval is added.
                pps = new PerformanceManager(_client.ConnectivityService.ViNetClient,
                                                        _client.ConnectivityService.ViNetClient.ServiceContent.PerfManager)
                                                        .QueryPerfProviderSummary(entity.Id.ConvertToMoRef());
            } catch(Exception ex) {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_RuntimeDataServiceImpl_GetAvailableIntervals_ErrorRetreivingPerfProviderSummary", ex);
                    
            }

            if(pps != null && pps.CurrentSupported) {
                PerfInterval realTimeInterval = new PerfInterval();
                realTimeInterval.Name = REAL_TIME_STATS_INTERVAL_NAME;
                // Servers that give no refresh rate get -1 as the real-time sampling period.
                realTimeInterval.SamplingPeriod = pps.RefreshRate ?? -1; // some of the servers don't have refreshrate
                // The real-time interval gets a fixed length of 7200 seconds; GetStat replaces it
                // with the measured span before choosing a rate.
                realTimeInterval.Length = 7200;
                result.Add(realTimeInterval);
            } 
            return result.ToArray();
        }
        
        /// 
        /// Helper function to convert a vim logDescriptor to a LogDescriptorImpl obj
        /// 
        private static List<LogDescriptorImpl> ConvertToLogDescriptor(string sourceEntityUid, IEnumerable<DiagnosticManagerLogDescriptor> descriptorList) {
            List<LogDescriptorImpl> resultList = new List<LogDescriptorImpl>();
            foreach(DiagnosticManagerLogDescriptor item in descriptorList) {
                // The label and summary of each descriptor become its description.
                DescriptionImpl tmpDesc = new DescriptionImpl(item.Info.Label, item.Info.Summary);
                // The server's descriptor is kept in the result next to the copied fields.
                LogDescriptorImpl tmpLog = new LogDescriptorImpl(sourceEntityUid, item.Creator, item.FileName, 
                                                                 item.Format, tmpDesc, item.Key, item.MimeType, item);
                resultList.Add(tmpLog);
            }
            return resultList;
        }

        /// <summary>
        /// The file name is the text after the last separator. For example, url "a/b/bundle.tgz"
        /// with destination "out/logs" on Windows gives "out\logs\bundle.tgz"; a url with no
        /// separator is used whole, since LastIndexOf then returns -1.
        /// </summary>
        internal static string FormatDestinationPath(string url, string destinationPath) {
            url = url.Replace("/", PATH_SEPARATOR); // Replace all url separators with the ones currently used
            var destinationPathFormated = destinationPath.Replace("/", PATH_SEPARATOR); // Replace all destination path separators with the ones currently used
            var fileName = url.Substring(url.LastIndexOf(PATH_SEPARATOR) + PATH_SEPARATOR.Length); // Get file name

            return Path.Combine(destinationPathFormated, fileName);
        }

        private static EvteTo.Vim.ManagedObjectReference[] ConvertToMoRef<T>(T[] moBaseList) where T : VIObject {
            // Null input gives null output, which GetLogBundle passes on to the server; otherwise
            // the references keep the input order.
            EvteTo.Vim.ManagedObjectReference[] hostMoRefList = null;
            if(moBaseList != null) {
                int hostListLenght = moBaseList.Length;
                hostMoRefList = new EvteTo.Vim.ManagedObjectReference[hostListLenght];
                for(int i = 0; i < hostListLenght; i++) {
                   hostMoRefList[i] = moBaseList[i].Id.ConvertToMoRef();
                }
            }
            return hostMoRefList;
        }

        /// 
        /// Gets the contents of a log up to the specified number of lines.
        /// 
        private LogImpl GetSingleLog(VMHostInterop host, string key, int startLineNum, bool startLineNumSpecified, int numLines, bool numLinesSpecified, VIServerInterop server) {

            // realStartLineNum is taken from the first batch that returns text, and realEndLineNum
            // from the last.
            int realStartLineNum = 0;
            int realEndLineNum = 0;
            List<String> fullResult = new List<String>();

            // Number of lines received by the last API call
            int lineTextLength = 0;
            
            // This is the sum of all results by a single API call
            int linesReceived = 0;

            // Number of lines received by the previous API call
            int lastTextLength = 0;

            /// this is the identifier of the host (if no host -> local)
            EvteTo.Vim.ManagedObjectReference hostMoRef = null;
            // A null host sends no host reference to the server.
            if(host != null) {
                hostMoRef = host.Id.ConvertToMoRef();
            }

            bool firstCall = true;
            do {
                
                DiagnosticManagerLogHeader dResult;

                try {
                    var diagManager = new DiagnosticManager(_client.ConnectivityService.ViNetClient,
                                    _client.ConnectivityService.ViNetClient.ServiceContent.DiagnosticManager);

                    // With numLines given, each call asks only for the lines still missing;
                    // without it, a null count lets the server decide the batch size. The first
                    // call passes startLineNum as given even when it is not marked as specified.
                    dResult = diagManager.BrowseDiagnosticLog(hostMoRef, key, startLineNum,
                                                numLinesSpecified == false ? default(int?) : numLines - linesReceived);                                                
                } catch(Exception exc) {
                    exc = _client.ErrorService.ConvertRawServerException("Client20_RuntimeDataServiceImpl_GetSingleLog_ViError", exc);
                    // After the first call, an InvalidArgument error mentioning "key" is taken as
                    // the end of the log and ends the loop with the lines gathered so far; on the
                    // first call the same error is thrown.
                    if(!firstCall && exc is InvalidArgument && exc.Message.Contains("key")) {
                        dResult = null;
                    } else {
                        throw exc;
                    }
                }

                if(dResult == null || dResult.LineText == null) {
                    lineTextLength = 0;
                } else {
                    if(realStartLineNum == 0) {
                        realStartLineNum = dResult.LineStart;
                    }
                    realEndLineNum = dResult.LineEnd;
                    fullResult.AddRange(dResult.LineText);
                    lastTextLength = lineTextLength;
                    lineTextLength = dResult.LineText.Length;
                    linesReceived += lineTextLength;
                    // The next start moves past this batch: a start of 50 with 1000 lines moves to
                    // 1050, and without a start a first batch of 1000 lines continues at 1001,
                    // after which the start counts as specified.
                    startLineNum = startLineNumSpecified ? startLineNum + lineTextLength : lineTextLength + 1;
                    startLineNumSpecified = true;
                }

                // For example, batches of 1000, 1000 and 7 lines stop after the third, since 7 is
                // below 1000 and at most 10; with numLines 500, one batch of 500 ends the loop.
                firstCall = false;
                // Stop when no lines were returned, when a short batch (10 lines or fewer) is smaller
                // than the previous one, or when enough lines have been received.
            } while((lineTextLength != 0) && (!((lineTextLength < lastTextLength) && (lineTextLength <= 10))) && (!numLinesSpecified || (linesReceived < numLines))); 

            // The result carries the gathered lines together with the first start line and the
            // last end line seen.
            return new LogImpl(realStartLineNum, realEndLineNum, fullResult.ToArray(), server, host, key);
        }
        
        /// <summary>
        /// Created on first use by one of the esxtop methods and reused for the lifetime of this
        /// service.
        /// </summary>
        private EsxTopImpl _esxTop;
        private EsxTopImpl EsxTop {
            get {
                if(_esxTop == null) {
                    _esxTop = new EsxTopImpl(_client);
                }
                return _esxTop;
            }
        }

        /// 
        /// This method returns ESX counter-info(s) for given counter(s).
        /// 
        public Counter[] GetEsxTopCounter(string[] counterList) {
            return this.EsxTop.GetCounterInfo(counterList);
        }

        /// 
        /// This method returns ESX Topology info for given topology info name(s).
        /// 
        public Dictionary<string, List<Dictionary<string, object>>> GetEsxTopTopologyInfo(string[] topologyList) {
            return this.EsxTop.GetTopologyInfo(topologyList);
        }

        /// 
        /// This method returns ESX counter-values for given counter(s).
        /// 
        public Dictionary<string, List<Dictionary<string, object>>> GetEsxTopCounterValue(string[] counterList) {
            return this.EsxTop.GetCounterValues(counterList);
        }

        /// 
        /// Create a topology info OM.
        /// 
        public TopologyInfo CreateTopologyInfo(string topologyName) {
            // Topology info objects are tied to this connection by its id.
            return new TopologyInfoImpl(_client.ConnectionId, topologyName);
        }

        /// 
        /// Create a dynamic data OM.
        /// 
        public global::EvteTo.Vim.DynamicData CreateDynamicDataObject() {
            // The dynamic data object is created without reference to the client or connection.
            return new DynamicDataImpl();
        }

        /// 
        /// Create a counter value OM.
        /// 
        public CounterValue CreateCounterValue(string counterName) {
            // Counter value objects are tied to this connection by its id.
            return new CounterValueImpl(_client.ConnectionId, counterName);
        }
    }
}
