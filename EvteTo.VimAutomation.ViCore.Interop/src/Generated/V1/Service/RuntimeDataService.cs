using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxTop;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface RuntimeDataService
   {
      ///
      /// Create a counter value OM.
      ///
      CounterValue CreateCounterValue(string counterName);

      ///
      /// Creates diagnostic bundle files from the download URLs from the progress the task result is holding.
      ///
      List<DiagnosticBundleInterop> CreateDiagnosticBundle(object taskResult, VMHostInterop[] hostList, string destinationPath);

      ///
      /// Create a dynamic data OM.
      ///
      // Qualified: the EsxTop object model (Types.V1.EsxTop, imported above) may hold a DynamicData of its own.
      global::EvteTo.Vim.DynamicData CreateDynamicDataObject();

      ///
      /// Create a topology info OM.
      ///
      TopologyInfo CreateTopologyInfo(string topologyName);

      ///
      /// Get the list of available logs for the given set of VMHosts
      ///
      /// Validation rules:
      /// If set of vmhosts not provided, get list of logs for all vmhosts
      ///
      LogDescriptorInterop[] GetAvailableLogList(VMHostInterop[] hostList);

      ///
      /// This method returns ESX counter-info(s) for given counter(s).
      ///
      Counter[] GetEsxTopCounter(string[] counterList);

      ///
      /// This method returns ESX counter-values for given counter(s).
      ///
      Dictionary<string, List<Dictionary<string, object>>> GetEsxTopCounterValue(string[] counterList);

      ///
      /// This method returns ESX Topology info for given topology info name(s).
      ///
      Dictionary<string, List<Dictionary<string, object>>> GetEsxTopTopologyInfo(string[] topologyList);

      ///
      /// Gets the log contents resulting from the invocation of a specified log query.
      ///
      LogInterop[] GetLog(string[] logKey, VMHostInterop host, int startLineNum, bool startLineNumSpecified, int numLines, bool numLinesSpecified, VIServerInterop server);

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
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop GetLogBundle(VMHostInterop[] hostList, bool includeDefaultLogs, TaskCompletedCallback callback, bool isRequestedAsync = false);

      ///
      /// Get a list of statistic samples for the given entity. Stats are defined as common, memory, network, disk, cpu or
      /// explicitly requested metrics.
      ///
      SampleInterop[] GetStat(global::EvteTo.VimAutomation.Sdk.Types.V1.VIObject entity, bool common, bool memory, bool network, bool disk, bool cpu, string[] stat, System.DateTime? start, System.DateTime? finish, int? maxSamples, int? intervalMins, string[] instance);

      ///
      /// Gets list of names of statistical metrics which describe essential information of entity.
      ///
      /// The available metrics of the requested intervals are queried first, then their counters
      /// are mapped to metric names which are filtered by the given names.
      ///
      List<string> GetStatType(VIObjectInterop entity, string[] name, System.DateTime? start, System.DateTime? finish, int[] intervalIds, bool realtime);

      ///
      /// Query the api for statistic intervals defined on the system for sampling statistics.
      ///
      List<StatIntervalInterop> GetStatsInterval(string[] name, int[] samplingPeriodSecs);

      ///
      /// Create a new statistic interval for sampling statistics.
      ///
      StatIntervalInterop NewStatsInterval(string name, int samplingPeriodSecs, int storageTimeSecs);

      ///
      /// Remove a custom statistic interval for sampling statistics.
      ///
      void RemoveStatsInterval(StatIntervalInterop interval);

      ///
      /// Modify an existing statistic interval for sampling statistics.
      ///
      StatIntervalInterop SetStatsInterval(StatIntervalInterop interval, int? samplingPeriodSecs, int? storageTimeSecs);
   }
}
