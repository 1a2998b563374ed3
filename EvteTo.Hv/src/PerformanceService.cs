namespace EvteTo.Hv {
using System;
using System.ServiceModel;
using System.Collections.Generic;

   /// <summary>
   /// See ViewApi.wsdl for comments.
   /// </summary>
   public class PerformanceService {
      public PerformanceService() {
      }
      /// <summary>
      /// Each factory returns a new helper around a new empty record with its own updates
      /// dictionary. Nothing is shared between calls or with this service.
      /// </summary>
      public PerformanceService.PerformanceDataHelper getPerformanceDataHelper() {
         return new PerformanceService.PerformanceDataHelper();
      }
      public PerformanceService.ProcessPerformanceDataHelper getProcessPerformanceDataHelper() {
         return new PerformanceService.ProcessPerformanceDataHelper();
      }
      public PerformanceService.RemoteApplicationStatisticsHelper getRemoteApplicationStatisticsHelper() {
         return new PerformanceService.RemoteApplicationStatisticsHelper();
      }
      public PerformanceService.PerformanceInfoHelper getPerformanceInfoHelper() {
         return new PerformanceService.PerformanceInfoHelper();
      }
      public PerformanceService.HistoricalPerformanceDataHelper getHistoricalPerformanceDataHelper() {
         return new PerformanceService.HistoricalPerformanceDataHelper();
      }
      public PerformanceService.DisplayProtocolPerformanceDataHelper getDisplayProtocolPerformanceDataHelper() {
         return new PerformanceService.DisplayProtocolPerformanceDataHelper();
      }
      public PerformanceService.BlastPerformanceDataHelper getBlastPerformanceDataHelper() {
         return new PerformanceService.BlastPerformanceDataHelper();
      }
      public PerformanceService.BlastSessionStatisticsHelper getBlastSessionStatisticsHelper() {
         return new PerformanceService.BlastSessionStatisticsHelper();
      }
      public PerformanceService.BlastImagingStatisticsHelper getBlastImagingStatisticsHelper() {
         return new PerformanceService.BlastImagingStatisticsHelper();
      }
      public PerformanceService.BlastAudioStatisticsHelper getBlastAudioStatisticsHelper() {
         return new PerformanceService.BlastAudioStatisticsHelper();
      }
      public PerformanceService.BlastCDRStatisticsHelper getBlastCDRStatisticsHelper() {
         return new PerformanceService.BlastCDRStatisticsHelper();
      }
      public PerformanceService.PcoipPerformanceDataHelper getPcoipPerformanceDataHelper() {
         return new PerformanceService.PcoipPerformanceDataHelper();
      }
      public PerformanceService.PcoipGeneralStatisticsHelper getPcoipGeneralStatisticsHelper() {
         return new PerformanceService.PcoipGeneralStatisticsHelper();
      }
      public PerformanceService.PcoipAudioStatisticsHelper getPcoipAudioStatisticsHelper() {
         return new PerformanceService.PcoipAudioStatisticsHelper();
      }
      public PerformanceService.PcoipUSBStatisticsHelper getPcoipUSBStatisticsHelper() {
         return new PerformanceService.PcoipUSBStatisticsHelper();
      }
      public PerformanceService.PcoipImagingStatisticsHelper getPcoipImagingStatisticsHelper() {
         return new PerformanceService.PcoipImagingStatisticsHelper();
      }
      public PerformanceService.PcoipNetworkStatisticsHelper getPcoipNetworkStatisticsHelper() {
         return new PerformanceService.PcoipNetworkStatisticsHelper();
      }
      [Obsolete]
      public PerformanceInfo Performance_Get(Services service, SessionId id, System.Nullable<long> timestamp) {
         // A null timestamp is passed through unchanged to the service.
         return service.Performance.Performance_Get(id, timestamp);
      }
      public HistoricalPerformanceData[] Performance_GetHistoricalPerformanceData(Services service, SessionId id) {
         // The array is returned as received from the proxy. Wrap elements with
         // HistoricalPerformanceDataHelper to read them.
         return service.Performance.Performance_GetHistoricalPerformanceData(id);
      }
      public DisplayProtocolPerformanceData Performance_GetDisplayProtocolPerformanceData(Services service, SessionId id) {
         // Wrap the result with DisplayProtocolPerformanceDataHelper to reach the nested Blast and
         // PCoIP data with lazy, cached helpers.
         return service.Performance.Performance_GetDisplayProtocolPerformanceData(id);
      }
      public ProcessPerformanceData[] Performance_GetProcessPerformanceData(Services service, SessionId id) {
         // The array is returned as received from the proxy. Wrap elements with
         // ProcessPerformanceDataHelper to read them.
         return service.Performance.Performance_GetProcessPerformanceData(id);
      }
      public RemoteApplicationStatistics[] Performance_GetRemoteApplicationPerformanceData(Services service, SessionId id) {
         // The array is returned as received from the proxy. Wrap elements with
         // RemoteApplicationStatisticsHelper to read them.
         return service.Performance.Performance_GetRemoteApplicationPerformanceData(id);
      }
      public ManagedObjectReference getMob() {
         // A new reference is built on every call, with both Type and Value fixed to
         // "Performance".
         return new ManagedObjectReference() { Type = "Performance", Value = "Performance" };
      }
      /// <summary>
      /// Wrapper for <see cref="PerformanceData"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PerformanceDataHelper {
         private PerformanceData vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PerformanceDataHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PerformanceDataHelper(PerformanceData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PerformanceDataHelper(PerformanceData vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            // The wrapped object is held by reference and never copied. A null object is accepted
            // here, but every getter then throws NullReferenceException.
            this.vlsi = vlsi;
            // A null prefix becomes empty, so keys are never prefixed with the string "null".
            this.prefix = prefix == null ? "" : prefix;
            // A caller-supplied dictionary is shared by reference, not copied. Nested helpers
            // created from this one write into the same instance.
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PerformanceData create() {
            // The record is created with default property values, so nullable metrics start as
            // null.
            var f = new PerformanceData();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            // Passing null gives this helper a fresh private dictionary, which detaches it from
            // any dictionary shared with a parent.
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PerformanceData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Percentage of CPU used by the system.
         /// </summary>
         public System.Nullable<System.Double> getCpu() {
            // The value is returned as stored. Null means the service did not supply it.
            return vlsi.Cpu;
         }
         /// <summary>
         /// Percentage of memory used by the system.
         /// </summary>
         public System.Nullable<System.Double> getMemory() {
            return vlsi.Memory;
         }
         /// <summary>
         /// Percentage of disk in used by the system.
         /// </summary>
         public System.Nullable<System.Double> getDisk() {
            return vlsi.Disk;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="ProcessPerformanceData"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class ProcessPerformanceDataHelper {
         private ProcessPerformanceData vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public ProcessPerformanceDataHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public ProcessPerformanceDataHelper(ProcessPerformanceData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public ProcessPerformanceDataHelper(ProcessPerformanceData vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static ProcessPerformanceData create() {
            var f = new ProcessPerformanceData();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public ProcessPerformanceData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Percentage of CPU used by the process.
         /// </summary>
         public System.Nullable<System.Double> getCpu() {
            return vlsi.Cpu;
         }
         /// <summary>
         /// Percentage of memory used by the process.
         /// </summary>
         public System.Nullable<System.Double> getMemory() {
            return vlsi.Memory;
         }
         /// <summary>
         /// Percentage of disk in used by the process.
         /// </summary>
         public System.Nullable<System.Double> getDisk() {
            return vlsi.Disk;
         }
         /// <summary>
         /// Process name.
         /// </summary>
         public string getName() {
            return vlsi.Name;
         }
         /// <summary>
         /// Process identifier.
         /// </summary>
         public long getProcessId() {
            // ProcessId is non-nullable, so a freshly created record yields 0 rather than null.
            return vlsi.ProcessId;
         }
         /// <summary>
         /// Amount of time the process has been running since the epoch start (January 1, 1970, at UTC).
         /// </summary>
         public long getCreateTime() {
            // Non-nullable, so an unset value reads as 0.
            return vlsi.CreateTime;
         }
         /// <summary>
         /// User in which the process is running in.
         /// </summary>
         public string getUserName() {
            return vlsi.UserName;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="RemoteApplicationStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class RemoteApplicationStatisticsHelper {
         private RemoteApplicationStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public RemoteApplicationStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public RemoteApplicationStatisticsHelper(RemoteApplicationStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// These are instance fields, not constants, so each helper carries its own copy. The
         /// values match the strings getStatus can return.
         /// </summary>
         public readonly string STATUS_RUNNING = "RUNNING";
         public readonly string STATUS_NOT_RESPONDING  = "NOT_RESPONDING";
         public readonly string STATUS_UNKNOWN  = "UNKNOWN";
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public RemoteApplicationStatisticsHelper(RemoteApplicationStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static RemoteApplicationStatistics create() {
            var f = new RemoteApplicationStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public RemoteApplicationStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The identifier of the process.
         /// </summary>
         public long getProcessId() {
            // Non-nullable, so an unset value reads as 0.
            return vlsi.ProcessId;
         }
         /// <summary>
         /// The name of the process.
         /// </summary>
         public string getName() {
            return vlsi.Name;
         }
         /// <summary>
         /// The status of the process. Value can be set to one of the following values: 
         /// <p><b>RUNNING</b>: The process is running as expected.
         /// <p><b>NOT_RESPONDING</b>: The process is not responding.
         /// <p><b>UNKNOWN</b>: The process is not reporting any performance metrics.
         /// 
         /// </summary>
         public string getStatus() {
            // Compare the result against the STATUS_ fields. The string comes straight from the
            // service and is not validated here.
            return vlsi.Status;
         }
         /// <summary>
         /// The description of the process.
         /// </summary>
         public string getDescription() {
            return vlsi.Description;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PerformanceInfo"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PerformanceInfoHelper {
         private PerformanceInfo vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PerformanceInfoHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PerformanceInfoHelper(PerformanceInfo vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PerformanceInfoHelper(PerformanceInfo vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PerformanceInfo create() {
            var f = new PerformanceInfo();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PerformanceInfo getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Time, in seconds, at which this data was acquired. This value represents how many seconds have elapsed since the epoch (Jan 1, 1970).
         /// </summary>
         public long getTimestamp() {
            // Non-nullable, so a record built by create() reports 0 until populated.
            return vlsi.Timestamp;
         }
         /// <summary>
         /// Performance metrics across all processes.
         /// </summary>
         public System.Collections.Generic.List<PerformanceData> getOverallPerformance() {
            // A new list is built on every call, so adding to or removing from it never changes
            // the wrapped array.
            var f = new System.Collections.Generic.List<PerformanceData>();
            // A missing array yields an empty list rather than null, so callers can iterate
            // without a check.
            if(vlsi.OverallPerformance == null) {
             return f;
            }
            // Elements are the same object references as in the array. Changes to an element are
            // visible through the wrapped object.
            foreach (var n in vlsi.OverallPerformance) {
             f.Add(n);
            }
            return f;
         }
         /// <summary>
         /// Performance metrics per process.
         /// </summary>
         public System.Collections.Generic.List<ProcessPerformanceData> getProcessesPerformance() {
            // Same contract as getOverallPerformance: a fresh copy, an empty list when the array
            // is null, and shared element references.
            var f = new System.Collections.Generic.List<ProcessPerformanceData>();
            if(vlsi.ProcessesPerformance == null) {
             return f;
            }
            foreach (var n in vlsi.ProcessesPerformance) {
             f.Add(n);
            }
            return f;
         }
         /// <summary>
         /// Display Protocol-specific performance metrics across all processes.
         /// Included in the result are DisplayProtocolPerformanceData and BlastPerformanceData.  For PC-over-IP sessions, null values will be returned since they are deprecated and are no longer calculated.
         /// 
         /// </summary> 
         public System.Collections.Generic.List<DisplayProtocolPerformanceData> getDisplayProtocolPerformance() {
            // Same contract as getOverallPerformance: a fresh copy, an empty list when the array
            // is null, and shared element references.
            var f = new System.Collections.Generic.List<DisplayProtocolPerformanceData>();
            if(vlsi.DisplayProtocolPerformance == null) {
             return f;
            }
            foreach (var n in vlsi.DisplayProtocolPerformance) {
             f.Add(n);
            }
            return f;
         }
      }
      /// <summary>
      /// Performance metrics for a session.
      /// 
      /// </summary>
      /// HistoricalPerformanceData contains performance metrics of a session. This structure is used by HistoricalPerformanceService, which returns this data over time.
      /// 
      /// Wrapper for <see cref="HistoricalPerformanceData"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      public class HistoricalPerformanceDataHelper {
         private HistoricalPerformanceData vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public HistoricalPerformanceDataHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public HistoricalPerformanceDataHelper(HistoricalPerformanceData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public HistoricalPerformanceDataHelper(HistoricalPerformanceData vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static HistoricalPerformanceData create() {
            var f = new HistoricalPerformanceData();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public HistoricalPerformanceData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The total percentage of CPU used by all the applications in the desktop session.
         /// </summary>
         public System.Nullable<System.Double> getOverallCpu() {
            // Null means the value was absent from the record. It is not treated as zero.
            return vlsi.OverallCpu;
         }
         /// <summary>
         /// The total percentage of memory used by all the applications in the desktop session.
         /// </summary>
         public System.Nullable<System.Double> getOverallMemory() {
            return vlsi.OverallMemory;
         }
         /// <summary>
         /// The total percentage of CPU used by all the Remote Applications in the desktop session.
         /// </summary>
         public System.Nullable<System.Double> getCpu() {
            return vlsi.Cpu;
         }
         /// <summary>
         /// The total percentage of memory used by all the Remote Applications in the desktop session.
         /// </summary>
         public System.Nullable<System.Double> getMemory() {
            return vlsi.Memory;
         }
         /// <summary>
         /// Latency of the session, in milliseconds.
         /// </summary>
         public System.Nullable<long> getLatency() {
            return vlsi.Latency;
         }
         /// <summary>
         /// Total number of disk input and output operations per second.
         /// </summary>
         public System.Nullable<long> getDiskIops() {
            return vlsi.DiskIops;
         }
         /// <summary>
         /// Total number of disk read operations per second.
         /// </summary>
         public System.Nullable<long> getDiskReadIops() {
            return vlsi.DiskReadIops;
         }
         /// <summary>
         /// Total number of disk write operations per second.
         /// </summary>
         public System.Nullable<long> getDiskWriteIops() {
            return vlsi.DiskWriteIops;
         }
         /// <summary>
         /// Time, in seconds, taken for a disk input and output operation to be completed.
         /// </summary>
         public System.Nullable<long> getDiskLatency() {
            return vlsi.DiskLatency;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="DisplayProtocolPerformanceData"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class DisplayProtocolPerformanceDataHelper {
         private DisplayProtocolPerformanceData vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public DisplayProtocolPerformanceDataHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public DisplayProtocolPerformanceDataHelper(DisplayProtocolPerformanceData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public DisplayProtocolPerformanceDataHelper(DisplayProtocolPerformanceData vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static DisplayProtocolPerformanceData create() {
            var f = new DisplayProtocolPerformanceData();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public DisplayProtocolPerformanceData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The nested helper is created once and cached, so repeated calls return the same
         /// instance and share this helper's updates dictionary. If BlastPerformanceData is null,
         /// nothing is cached and null is returned, so callers must still check the result.
         /// </summary>
         PerformanceService.BlastPerformanceDataHelper wrappedBlastPerformanceData;
         public PerformanceService.BlastPerformanceDataHelper getBlastPerformanceDataHelper() {
            if(vlsi.BlastPerformanceData == null) {
               return null;
            }
            if(wrappedBlastPerformanceData == null) {
               // The child gets this helper's prefix plus "blastPerformanceData.", so its keys
               // nest one level deeper. With an empty prefix, the child's
               // setBlastSessionStatistics writes the key
               // "blastPerformanceData.blastSessionStatistics".
               wrappedBlastPerformanceData = new PerformanceService.BlastPerformanceDataHelper(vlsi.BlastPerformanceData, prefix + "blastPerformanceData.", updates);
            }
            return wrappedBlastPerformanceData; 
         }
         /// <summary>
         /// Replaces the data object. A helper already cached by getBlastPerformanceDataHelper is
         /// dropped, so the next call wraps the new object.
         /// </summary>
         public void setBlastPerformanceData(BlastPerformanceData value) {
            vlsi.BlastPerformanceData = value;
            wrappedBlastPerformanceData = null;
            // The key has no trailing dot. The value stored is the object reference itself, so
            // later changes made to that object show up through the dictionary entry.
            updates[prefix + "blastPerformanceData"] = vlsi.BlastPerformanceData;
         }
         /// <summary>
         /// A null value throws on getDataObject before anything is changed. A new helper over its
         /// object is cached under "blastPerformanceData." in this helper's dictionary.
         /// </summary>
         public void setBlastPerformanceDataHelper(PerformanceService.BlastPerformanceDataHelper value) {
            vlsi.BlastPerformanceData = value.getDataObject();
            updates[prefix + "blastPerformanceData"] = vlsi.BlastPerformanceData;
            wrappedBlastPerformanceData = new PerformanceService.BlastPerformanceDataHelper(
               vlsi.BlastPerformanceData, prefix + "blastPerformanceData.", updates);
            // This runs after the cache is replaced, so any earlier child helper still points at
            // the dictionary it had before.
            wrappedBlastPerformanceData.setUpdates(updates);
         }
         /// <summary>
         /// This has the same lazy, cached, null-returning pattern as the Blast child above, with
         /// the key segment "pcoipPerformanceData".
         /// </summary>
         PerformanceService.PcoipPerformanceDataHelper wrappedPcoipPerformanceData;
         public PerformanceService.PcoipPerformanceDataHelper getPcoipPerformanceDataHelper() {
            if(vlsi.PcoipPerformanceData == null) {
               return null;
            }
            if(wrappedPcoipPerformanceData == null) {
               wrappedPcoipPerformanceData = new PerformanceService.PcoipPerformanceDataHelper(vlsi.PcoipPerformanceData, prefix + "pcoipPerformanceData.", updates);
            }
            return wrappedPcoipPerformanceData; 
         }
         /// <summary>
         /// Replaces the data object and drops a previously cached PCoIP helper.
         /// </summary>
         public void setPcoipPerformanceData(PcoipPerformanceData value) {
            vlsi.PcoipPerformanceData = value;
            wrappedPcoipPerformanceData = null;
            updates[prefix + "pcoipPerformanceData"] = vlsi.PcoipPerformanceData;
         }
         /// <summary>
         /// A null value throws before any state changes. A new helper over its object is cached
         /// under "pcoipPerformanceData.".
         /// </summary>
         public void setPcoipPerformanceDataHelper(PerformanceService.PcoipPerformanceDataHelper value) {
            vlsi.PcoipPerformanceData = value.getDataObject();
            updates[prefix + "pcoipPerformanceData"] = vlsi.PcoipPerformanceData;
            wrappedPcoipPerformanceData = new PerformanceService.PcoipPerformanceDataHelper(
               vlsi.PcoipPerformanceData, prefix + "pcoipPerformanceData.", updates);
            wrappedPcoipPerformanceData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wrapper for <see cref="BlastPerformanceData"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class BlastPerformanceDataHelper {
         private BlastPerformanceData vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public BlastPerformanceDataHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastPerformanceDataHelper(BlastPerformanceData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastPerformanceDataHelper(BlastPerformanceData vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static BlastPerformanceData create() {
            var f = new BlastPerformanceData();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public BlastPerformanceData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Estimated throughput, in bytes per second. This value represents the estimated throughput of the active Blast Session.
         /// </summary>
         [Obsolete]
         public System.Nullable<long> getEstimatedThroughput() {
            return vlsi.EstimatedThroughput;
         }
         /// <summary>
         /// Estimated number of frames per second. This value represents the estimated number of frames per second of the active Blast Session.
         /// </summary>
         [Obsolete]
         public System.Nullable<long> getEstimatedFPS() {
            return vlsi.EstimatedFPS;
         }
         /// <summary>
         /// Estimated round trip time, in milliseconds. This value represents the amount of time that is being carried over the network upon connection for the active Blast Session.
         /// </summary>
         [Obsolete]
         public System.Nullable<long> getEstimatedRTT() {
            return vlsi.EstimatedRTT;
         }
         /// <summary>
         /// Estimated bandwidth, in bytes per second, not over a certain time period, but ongoing of the active Blast Session.
         /// </summary>
         [Obsolete]
         public System.Nullable<long> getEstimatedBandwidth() {
            return vlsi.EstimatedBandwidth;
         }
         /// <summary>
         /// Caching matches DisplayProtocolPerformanceDataHelper. Keys are built on this helper's
         /// own prefix, so when this helper is reached through a display-protocol helper, keys read
         /// "blastPerformanceData.blastSessionStatistics...".
         /// </summary>
         PerformanceService.BlastSessionStatisticsHelper wrappedBlastSessionStatistics;
         public PerformanceService.BlastSessionStatisticsHelper getBlastSessionStatisticsHelper() {
            if(vlsi.BlastSessionStatistics == null) {
               return null;
            }
            if(wrappedBlastSessionStatistics == null) {
               wrappedBlastSessionStatistics = new PerformanceService.BlastSessionStatisticsHelper(vlsi.BlastSessionStatistics, prefix + "blastSessionStatistics.", updates);
            }
            return wrappedBlastSessionStatistics; 
         }
         /// <summary>
         /// Replacing the data here drops a cached BlastSessionStatisticsHelper.
         /// </summary>
         public void setBlastSessionStatistics(BlastSessionStatistics value) {
            vlsi.BlastSessionStatistics = value;
            wrappedBlastSessionStatistics = null;
            updates[prefix + "blastSessionStatistics"] = vlsi.BlastSessionStatistics;
         }
         /// <summary>
         /// A null value throws on getDataObject. Otherwise a new helper over its object becomes
         /// the cached child and records into this dictionary.
         /// </summary>
         public void setBlastSessionStatisticsHelper(PerformanceService.BlastSessionStatisticsHelper value) {
            vlsi.BlastSessionStatistics = value.getDataObject();
            updates[prefix + "blastSessionStatistics"] = vlsi.BlastSessionStatistics;
            wrappedBlastSessionStatistics = new PerformanceService.BlastSessionStatisticsHelper(
               vlsi.BlastSessionStatistics, prefix + "blastSessionStatistics.", updates);
            wrappedBlastSessionStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The child prefix is this prefix plus "blastImagingStatistics.". Null data yields null,
         /// and nothing is cached in that case.
         /// </summary>
         PerformanceService.BlastImagingStatisticsHelper wrappedBlastImagingStatistics;
         public PerformanceService.BlastImagingStatisticsHelper getBlastImagingStatisticsHelper() {
            if(vlsi.BlastImagingStatistics == null) {
               return null;
            }
            if(wrappedBlastImagingStatistics == null) {
               wrappedBlastImagingStatistics = new PerformanceService.BlastImagingStatisticsHelper(vlsi.BlastImagingStatistics, prefix + "blastImagingStatistics.", updates);
            }
            return wrappedBlastImagingStatistics; 
         }
         /// <summary>
         /// A cached imaging helper is dropped by this call.
         /// </summary>
         public void setBlastImagingStatistics(BlastImagingStatistics value) {
            vlsi.BlastImagingStatistics = value;
            wrappedBlastImagingStatistics = null;
            updates[prefix + "blastImagingStatistics"] = vlsi.BlastImagingStatistics;
         }
         public void setBlastImagingStatisticsHelper(PerformanceService.BlastImagingStatisticsHelper value) {
            vlsi.BlastImagingStatistics = value.getDataObject();
            updates[prefix + "blastImagingStatistics"] = vlsi.BlastImagingStatistics;
            wrappedBlastImagingStatistics = new PerformanceService.BlastImagingStatisticsHelper(
               vlsi.BlastImagingStatistics, prefix + "blastImagingStatistics.", updates);
            wrappedBlastImagingStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The child prefix is this prefix plus "blastAudioStatistics.". The helper is created
         /// once per instance and reused afterward.
         /// </summary>
         PerformanceService.BlastAudioStatisticsHelper wrappedBlastAudioStatistics;
         public PerformanceService.BlastAudioStatisticsHelper getBlastAudioStatisticsHelper() {
            if(vlsi.BlastAudioStatistics == null) {
               return null;
            }
            if(wrappedBlastAudioStatistics == null) {
               wrappedBlastAudioStatistics = new PerformanceService.BlastAudioStatisticsHelper(vlsi.BlastAudioStatistics, prefix + "blastAudioStatistics.", updates);
            }
            return wrappedBlastAudioStatistics; 
         }
         /// <summary>
         /// A cached audio helper is dropped by this call.
         /// </summary>
         public void setBlastAudioStatistics(BlastAudioStatistics value) {
            vlsi.BlastAudioStatistics = value;
            wrappedBlastAudioStatistics = null;
            updates[prefix + "blastAudioStatistics"] = vlsi.BlastAudioStatistics;
         }
         public void setBlastAudioStatisticsHelper(PerformanceService.BlastAudioStatisticsHelper value) {
            vlsi.BlastAudioStatistics = value.getDataObject();
            updates[prefix + "blastAudioStatistics"] = vlsi.BlastAudioStatistics;
            wrappedBlastAudioStatistics = new PerformanceService.BlastAudioStatisticsHelper(
               vlsi.BlastAudioStatistics, prefix + "blastAudioStatistics.", updates);
            wrappedBlastAudioStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The child prefix is this prefix plus "blastCDRStatistics.". It is cached after the
         /// first non-null read.
         /// </summary>
         PerformanceService.BlastCDRStatisticsHelper wrappedBlastCDRStatistics;
         public PerformanceService.BlastCDRStatisticsHelper getBlastCDRStatisticsHelper() {
            if(vlsi.BlastCDRStatistics == null) {
               return null;
            }
            if(wrappedBlastCDRStatistics == null) {
               wrappedBlastCDRStatistics = new PerformanceService.BlastCDRStatisticsHelper(vlsi.BlastCDRStatistics, prefix + "blastCDRStatistics.", updates);
            }
            return wrappedBlastCDRStatistics; 
         }
         /// <summary>
         /// A cached CDR helper is dropped by this call.
         /// </summary>
         public void setBlastCDRStatistics(BlastCDRStatistics value) {
            vlsi.BlastCDRStatistics = value;
            wrappedBlastCDRStatistics = null;
            updates[prefix + "blastCDRStatistics"] = vlsi.BlastCDRStatistics;
         }
         public void setBlastCDRStatisticsHelper(PerformanceService.BlastCDRStatisticsHelper value) {
            vlsi.BlastCDRStatistics = value.getDataObject();
            updates[prefix + "blastCDRStatistics"] = vlsi.BlastCDRStatistics;
            wrappedBlastCDRStatistics = new PerformanceService.BlastCDRStatisticsHelper(
               vlsi.BlastCDRStatistics, prefix + "blastCDRStatistics.", updates);
            wrappedBlastCDRStatistics.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wrapper for <see cref="BlastSessionStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class BlastSessionStatisticsHelper {
         private BlastSessionStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public BlastSessionStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastSessionStatisticsHelper(BlastSessionStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastSessionStatisticsHelper(BlastSessionStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static BlastSessionStatistics create() {
            var f = new BlastSessionStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public BlastSessionStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Estimated round trip time, in milliseconds. This value represents the amount of time that is being carried over the network upon connection for the active Blast Session.
         /// </summary>
         public System.Nullable<long> getRoundTripTime() {
            return vlsi.RoundTripTime;
         }
         /// <summary>
         /// Estimated bandwidth, in bytes per second, not carried over a certain time period. This value represents the estimated bandwidth of the active Blast Session uplink.
         /// </summary>
         public System.Nullable<long> getBandwidthUplink() {
            return vlsi.BandwidthUplink;
         }
         /// <summary>
         /// The percentage of packets that are transmitted but not delivered for the active Blast Session uplink.
         /// </summary>
         public System.Nullable<long> getPacketLossUplink() {
            return vlsi.PacketLossUplink;
         }
         /// <summary>
         /// The amount of data, in bytes, sent in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesTransmitted() {
            return vlsi.BytesTransmitted;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="BlastImagingStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class BlastImagingStatisticsHelper {
         private BlastImagingStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public BlastImagingStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastImagingStatisticsHelper(BlastImagingStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastImagingStatisticsHelper(BlastImagingStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static BlastImagingStatistics create() {
            var f = new BlastImagingStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public BlastImagingStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Indicates the current blast frame rate per second of the session.
         /// </summary>
         public System.Nullable<long> getFramesPerSecond() {
            return vlsi.FramesPerSecond;
         }
         /// <summary>
         /// The amount of data, in bytes, received in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// The amount of data, in bytes, sent in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesTransmitted() {
            return vlsi.BytesTransmitted;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="BlastAudioStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class BlastAudioStatisticsHelper {
         private BlastAudioStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public BlastAudioStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastAudioStatisticsHelper(BlastAudioStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastAudioStatisticsHelper(BlastAudioStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static BlastAudioStatistics create() {
            var f = new BlastAudioStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public BlastAudioStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The amount of data, in bytes, received in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// The amount of data, in bytes, sent in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesTransmitted() {
            return vlsi.BytesTransmitted;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="BlastCDRStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class BlastCDRStatisticsHelper {
         private BlastCDRStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public BlastCDRStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastCDRStatisticsHelper(BlastCDRStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public BlastCDRStatisticsHelper(BlastCDRStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static BlastCDRStatistics create() {
            var f = new BlastCDRStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public BlastCDRStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The amount of data, in bytes, received in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// The amount of data, in bytes, sent in the Blast Session.
         /// </summary>
         public System.Nullable<long> getBytesTransmitted() {
            return vlsi.BytesTransmitted;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PcoipPerformanceData"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PcoipPerformanceDataHelper {
         private PcoipPerformanceData vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PcoipPerformanceDataHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipPerformanceDataHelper(PcoipPerformanceData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipPerformanceDataHelper(PcoipPerformanceData vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PcoipPerformanceData create() {
            var f = new PcoipPerformanceData();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PcoipPerformanceData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The PCoIP children follow the same rule: the helper is created once on first non-null
         /// read, shares this updates dictionary, and the key segment comes from the field name.
         /// </summary>
         PerformanceService.PcoipGeneralStatisticsHelper wrappedPcoipGeneralStatistics;
         public PerformanceService.PcoipGeneralStatisticsHelper getPcoipGeneralStatisticsHelper() {
            if(vlsi.PcoipGeneralStatistics == null) {
               return null;
            }
            if(wrappedPcoipGeneralStatistics == null) {
               wrappedPcoipGeneralStatistics = new PerformanceService.PcoipGeneralStatisticsHelper(vlsi.PcoipGeneralStatistics, prefix + "pcoipGeneralStatistics.", updates);
            }
            return wrappedPcoipGeneralStatistics; 
         }
         /// <summary>
         /// Replaces the data object and drops a cached general-statistics helper.
         /// </summary>
         public void setPcoipGeneralStatistics(PcoipGeneralStatistics value) {
            vlsi.PcoipGeneralStatistics = value;
            wrappedPcoipGeneralStatistics = null;
            updates[prefix + "pcoipGeneralStatistics"] = vlsi.PcoipGeneralStatistics;
         }
         /// <summary>
         /// A null value throws before anything is changed. A new helper over its object is cached
         /// under "pcoipGeneralStatistics.".
         /// </summary>
         public void setPcoipGeneralStatisticsHelper(PerformanceService.PcoipGeneralStatisticsHelper value) {
            vlsi.PcoipGeneralStatistics = value.getDataObject();
            updates[prefix + "pcoipGeneralStatistics"] = vlsi.PcoipGeneralStatistics;
            wrappedPcoipGeneralStatistics = new PerformanceService.PcoipGeneralStatisticsHelper(
               vlsi.PcoipGeneralStatistics, prefix + "pcoipGeneralStatistics.", updates);
            wrappedPcoipGeneralStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The child prefix is this prefix plus "pcoipNetworkStatistics.". The helper is cached
         /// after the first non-null read.
         /// </summary>
         PerformanceService.PcoipNetworkStatisticsHelper wrappedPcoipNetworkStatistics;
         public PerformanceService.PcoipNetworkStatisticsHelper getPcoipNetworkStatisticsHelper() {
            if(vlsi.PcoipNetworkStatistics == null) {
               return null;
            }
            if(wrappedPcoipNetworkStatistics == null) {
               wrappedPcoipNetworkStatistics = new PerformanceService.PcoipNetworkStatisticsHelper(vlsi.PcoipNetworkStatistics, prefix + "pcoipNetworkStatistics.", updates);
            }
            return wrappedPcoipNetworkStatistics; 
         }
         /// <summary>
         /// A cached network helper is dropped by this call.
         /// </summary>
         public void setPcoipNetworkStatistics(PcoipNetworkStatistics value) {
            vlsi.PcoipNetworkStatistics = value;
            wrappedPcoipNetworkStatistics = null;
            updates[prefix + "pcoipNetworkStatistics"] = vlsi.PcoipNetworkStatistics;
         }
         public void setPcoipNetworkStatisticsHelper(PerformanceService.PcoipNetworkStatisticsHelper value) {
            vlsi.PcoipNetworkStatistics = value.getDataObject();
            updates[prefix + "pcoipNetworkStatistics"] = vlsi.PcoipNetworkStatistics;
            wrappedPcoipNetworkStatistics = new PerformanceService.PcoipNetworkStatisticsHelper(
               vlsi.PcoipNetworkStatistics, prefix + "pcoipNetworkStatistics.", updates);
            wrappedPcoipNetworkStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The method and key use "Usb" while the helper type uses "USB". The key segment written
         /// is "pcoipUsbStatistics", which is the spelling that readers of the updates dictionary
         /// must match.
         /// </summary>
         PerformanceService.PcoipUSBStatisticsHelper wrappedPcoipUsbStatistics;
         public PerformanceService.PcoipUSBStatisticsHelper getPcoipUsbStatisticsHelper() {
            if(vlsi.PcoipUsbStatistics == null) {
               return null;
            }
            if(wrappedPcoipUsbStatistics == null) {
               wrappedPcoipUsbStatistics = new PerformanceService.PcoipUSBStatisticsHelper(vlsi.PcoipUsbStatistics, prefix + "pcoipUsbStatistics.", updates);
            }
            return wrappedPcoipUsbStatistics; 
         }
         /// <summary>
         /// A cached USB helper is dropped by this call.
         /// </summary>
         public void setPcoipUsbStatistics(PcoipUSBStatistics value) {
            vlsi.PcoipUsbStatistics = value;
            wrappedPcoipUsbStatistics = null;
            updates[prefix + "pcoipUsbStatistics"] = vlsi.PcoipUsbStatistics;
         }
         public void setPcoipUsbStatisticsHelper(PerformanceService.PcoipUSBStatisticsHelper value) {
            vlsi.PcoipUsbStatistics = value.getDataObject();
            updates[prefix + "pcoipUsbStatistics"] = vlsi.PcoipUsbStatistics;
            wrappedPcoipUsbStatistics = new PerformanceService.PcoipUSBStatisticsHelper(
               vlsi.PcoipUsbStatistics, prefix + "pcoipUsbStatistics.", updates);
            wrappedPcoipUsbStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The child prefix is this prefix plus "pcoipAudioStatistics.". The helper is cached
         /// after the first non-null read.
         /// </summary>
         PerformanceService.PcoipAudioStatisticsHelper wrappedPcoipAudioStatistics;
         public PerformanceService.PcoipAudioStatisticsHelper getPcoipAudioStatisticsHelper() {
            if(vlsi.PcoipAudioStatistics == null) {
               return null;
            }
            if(wrappedPcoipAudioStatistics == null) {
               wrappedPcoipAudioStatistics = new PerformanceService.PcoipAudioStatisticsHelper(vlsi.PcoipAudioStatistics, prefix + "pcoipAudioStatistics.", updates);
            }
            return wrappedPcoipAudioStatistics; 
         }
         /// <summary>
         /// A cached audio helper is dropped by this call.
         /// </summary>
         public void setPcoipAudioStatistics(PcoipAudioStatistics value) {
            vlsi.PcoipAudioStatistics = value;
            wrappedPcoipAudioStatistics = null;
            updates[prefix + "pcoipAudioStatistics"] = vlsi.PcoipAudioStatistics;
         }
         public void setPcoipAudioStatisticsHelper(PerformanceService.PcoipAudioStatisticsHelper value) {
            vlsi.PcoipAudioStatistics = value.getDataObject();
            updates[prefix + "pcoipAudioStatistics"] = vlsi.PcoipAudioStatistics;
            wrappedPcoipAudioStatistics = new PerformanceService.PcoipAudioStatisticsHelper(
               vlsi.PcoipAudioStatistics, prefix + "pcoipAudioStatistics.", updates);
            wrappedPcoipAudioStatistics.setUpdates(updates);
         }
         /// <summary>
         /// The child prefix is this prefix plus "pcoipImagingStatistics.". The helper is cached
         /// after the first non-null read.
         /// </summary>
         PerformanceService.PcoipImagingStatisticsHelper wrappedPcoipImagingStatistics;
         public PerformanceService.PcoipImagingStatisticsHelper getPcoipImagingStatisticsHelper() {
            if(vlsi.PcoipImagingStatistics == null) {
               return null;
            }
            if(wrappedPcoipImagingStatistics == null) {
               wrappedPcoipImagingStatistics = new PerformanceService.PcoipImagingStatisticsHelper(vlsi.PcoipImagingStatistics, prefix + "pcoipImagingStatistics.", updates);
            }
            return wrappedPcoipImagingStatistics; 
         }
         /// <summary>
         /// A cached imaging helper is dropped by this call.
         /// </summary>
         public void setPcoipImagingStatistics(PcoipImagingStatistics value) {
            vlsi.PcoipImagingStatistics = value;
            wrappedPcoipImagingStatistics = null;
            updates[prefix + "pcoipImagingStatistics"] = vlsi.PcoipImagingStatistics;
         }
         public void setPcoipImagingStatisticsHelper(PerformanceService.PcoipImagingStatisticsHelper value) {
            vlsi.PcoipImagingStatistics = value.getDataObject();
            updates[prefix + "pcoipImagingStatistics"] = vlsi.PcoipImagingStatistics;
            wrappedPcoipImagingStatistics = new PerformanceService.PcoipImagingStatisticsHelper(
               vlsi.PcoipImagingStatistics, prefix + "pcoipImagingStatistics.", updates);
            wrappedPcoipImagingStatistics.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PcoipGeneralStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PcoipGeneralStatisticsHelper {
         private PcoipGeneralStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PcoipGeneralStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipGeneralStatisticsHelper(PcoipGeneralStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipGeneralStatisticsHelper(PcoipGeneralStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PcoipGeneralStatistics create() {
            var f = new PcoipGeneralStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PcoipGeneralStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Session duration in seconds.
         /// </summary>
         public System.Nullable<long> getDurationSeconds() {
            return vlsi.DurationSeconds;
         }
         /// <summary>
         /// Number of bytes received during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// Number of bytes transmitted during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesSent() {
            return vlsi.BytesSent;
         }
         /// <summary>
         /// Number of packets received during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getPacketsReceived() {
            return vlsi.PacketsReceived;
         }
         /// <summary>
         /// Number of packets transmitted during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getPacketsSent() {
            return vlsi.PacketsSent;
         }
         /// <summary>
         /// Number of packets lost in received traffic.
         /// </summary>
         public System.Nullable<long> getRxPacketsLost() {
            return vlsi.RxPacketsLost;
         }
         /// <summary>
         /// Number of packets lost in transmitted traffic.
         /// </summary>
         public System.Nullable<long> getTxPacketsLost() {
            return vlsi.TxPacketsLost;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PcoipAudioStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PcoipAudioStatisticsHelper {
         private PcoipAudioStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PcoipAudioStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipAudioStatisticsHelper(PcoipAudioStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipAudioStatisticsHelper(PcoipAudioStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PcoipAudioStatistics create() {
            var f = new PcoipAudioStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PcoipAudioStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Number of bytes received during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// Number of bytes transmitted during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesSent() {
            return vlsi.BytesSent;
         }
         /// <summary>
         /// Receive bandwidth usage in bytes per second.
         /// </summary>
         public System.Nullable<long> getRxBandwidth() {
            return vlsi.RxBandwidth;
         }
         /// <summary>
         /// Transmit bandwidth usage in bytes per second.
         /// </summary>
         public System.Nullable<long> getTxBandwidth() {
            return vlsi.TxBandwidth;
         }
         /// <summary>
         /// Limit of the transmit bandwidth in bytes per second.
         /// </summary>
         public System.Nullable<long> getTxBandwidthLimit() {
            return vlsi.TxBandwidthLimit;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PcoipUSBStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PcoipUSBStatisticsHelper {
         private PcoipUSBStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PcoipUSBStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipUSBStatisticsHelper(PcoipUSBStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipUSBStatisticsHelper(PcoipUSBStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PcoipUSBStatistics create() {
            var f = new PcoipUSBStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PcoipUSBStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Number of bytes received during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// Number of bytes transmitted during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesSent() {
            return vlsi.BytesSent;
         }
         /// <summary>
         /// Receive bandwidth usage in bytes per second.
         /// </summary>
         public System.Nullable<long> getRxBandwidth() {
            return vlsi.RxBandwidth;
         }
         /// <summary>
         /// Transmit bandwidth usage in bytes per second.
         /// </summary>
         public System.Nullable<long> getTxBandwidth() {
            return vlsi.TxBandwidth;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PcoipImagingStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PcoipImagingStatisticsHelper {
         private PcoipImagingStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PcoipImagingStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipImagingStatisticsHelper(PcoipImagingStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipImagingStatisticsHelper(PcoipImagingStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PcoipImagingStatistics create() {
            var f = new PcoipImagingStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PcoipImagingStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Number of bytes received during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesReceived() {
            return vlsi.BytesReceived;
         }
         /// <summary>
         /// Number of bytes transmitted during the session (excluding UDP overhead).
         /// </summary>
         public System.Nullable<long> getBytesSent() {
            return vlsi.BytesSent;
         }
         /// <summary>
         /// Receive bandwidth usage in bytes per second.
         /// </summary>
         public System.Nullable<long> getRxBandwidth() {
            return vlsi.RxBandwidth;
         }
         /// <summary>
         /// Transmit bandwidth usage in bytes per second.
         /// </summary>
         public System.Nullable<long> getTxBandwidth() {
            return vlsi.TxBandwidth;
         }
         /// <summary>
         /// Number of encoded frames.
         /// </summary>
         public System.Nullable<long> getEncodedFrames() {
            return vlsi.EncodedFrames;
         }
         /// <summary>
         /// The active minimum quality.
         /// </summary>
         public System.Nullable<long> getActiveMinimumQuality() {
            return vlsi.ActiveMinimumQuality;
         }
         /// <summary>
         /// PCoIP decoder capability compared to client.
         /// </summary>
         public System.Nullable<long> getDecoderCapability() {
            return vlsi.DecoderCapability;
         }
         /// <summary>
         /// Maximum concatenated pixel rate processed per Agent clock cycle, in mpix/sec.
         /// </summary>
         public System.Nullable<long> getMegapixel() {
            return vlsi.Megapixel;
         }
         /// <summary>
         /// Number of SVGA DevTap Frames.
         /// </summary>
         public System.Nullable<long> getSvgaDevTapFrames() {
            return vlsi.SvgaDevTapFrames;
         }
         /// <summary>
         /// Number of PCoIP Negative Acknowledgment Packets.
         /// </summary>
         public System.Nullable<long> getNegativeAcknowledgements() {
            return vlsi.NegativeAcknowledgements;
         }
         /// <summary>
         /// The hardware renderer hosted on Apex 2800.
         /// </summary>
         public System.Nullable<long> getApex2800Offload() {
            return vlsi.Apex2800Offload;
         }
      }
      /// <summary>
      /// Wrapper for <see cref="PcoipNetworkStatistics"/> which allows for retrieval of nested data objects without null checks.
      /// Any code which intends to use this will likely care about tracking changes so a member "updates" has been provided to track changes as well.
      /// If you are writing code that makes use of this it is recommended that you create a <see cref="System.Collections.Generic.IDictionary{TKey,TValue}"/> and assign it accordingly.
      /// </summary>
      public class PcoipNetworkStatisticsHelper {
         private PcoipNetworkStatistics vlsi;
         private string prefix;
         /// <summary>
         /// Dictionary containing the updates, if any, to this instance.
         /// You can create your own updates dictionary if you want just provide it with a reference to the vsli.  The prefix will be appended to all of the properties which are uploaded.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// No-argument constructor.
         /// </summary>
         public PcoipNetworkStatisticsHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipNetworkStatisticsHelper(PcoipNetworkStatistics vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Constructor to wrap the provided data object.
         /// </summary>
         public PcoipNetworkStatisticsHelper(PcoipNetworkStatistics vlsi, string prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates; 
         }
         /// <summary>
         /// Creates an instance of the wrapped data object.
         /// </summary>
         public static PcoipNetworkStatistics create() {
            var f = new PcoipNetworkStatistics();
            return f;
         }
         /// <summary>
         /// Sets the dictionary to track changes with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped data object.
         /// </summary>
         public PcoipNetworkStatistics getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Round Trip Latency measurement in miliseconds.
         /// </summary>
         public System.Nullable<long> getRoundTripLatency() {
            return vlsi.RoundTripLatency;
         }
         /// <summary>
         /// Certain amount of data being transmitted over a certain time period. Sample rate every 10 seconds and reported as a point-in-time value graphed over the 10 second period. Reported in bytes.
         /// </summary>
         public System.Nullable<long> getRxBandwidth() {
            return vlsi.RxBandwidth;
         }
         /// <summary>
         /// Amount of data, in bytes per second, not carried over a certain time period. Sample rate every 10 seconds and reported as a point-in-time value graphed over the 10 second period.
         /// </summary>
         public System.Nullable<long> getRxBandwidthPeak() {
            return vlsi.RxBandwidthPeak;
         }
         /// <summary>
         /// The percentage of packets that are transmitted but not delivered for download. Sample rate every 10 seconds and reported as a point-in-time value graphed over the 10 second period.
         /// </summary>
         public System.Nullable<long> getRxPacketLoss() {
            return vlsi.RxPacketLoss;
         }
         /// <summary>
         /// Certain amount of data being transmitted over a certain time period. Sample rate every 10 seconds and reported as a point-in-time value graphed over the 10 second period. Reported in bytes.
         /// </summary>
         public System.Nullable<long> getTxBandwidth() {
            return vlsi.TxBandwidth;
         }
         /// <summary>
         /// Shows the active bandwidth send line for PCoIP Bandwidth send limit. Sample rate every 10 seconds and reported as a point-in-time value graphed over the 10 second period. Reported in bytes per second.
         /// </summary>
         public System.Nullable<long> getTxBandwidthActiveLimit() {
            return vlsi.TxBandwidthActiveLimit;
         }
         /// <summary>
         /// Amount of data being sent shows as the outbox; sampled at 10.  Reported in bytes per second.
         /// </summary>
         public System.Nullable<long> getTxBandwidthLimit() {
            return vlsi.TxBandwidthLimit;
         }
         /// <summary>
         /// The percentage of packets that are transmitted but not delivered for the user. Sample rate every 10 seconds and reported as a point-in-time value graphed over the 10 second period.
         /// </summary>
         public System.Nullable<long> getTxPacketLoss() {
            return vlsi.TxPacketLoss;
         }
      }
   }
}
