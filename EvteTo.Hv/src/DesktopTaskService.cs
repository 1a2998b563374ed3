/*
 * Exposes desktop task operations (get, cancel, pause, resume and list) as thin calls that forward
 * to the DesktopTask endpoint of a passed-in Services object. It also provides helper factories
 * for the task's data types. Each helper wraps a data object, and each setter updates that object
 * and records the new value under a prefixed key in an update map. DesktopTaskInfoHelper nests a
 * cached DesktopTaskDataHelper that shares its map under the prefix "data.". Changes to the inner
 * task data therefore appear as dotted keys beside the info's own keys.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace EvteTo.Hv {
public class DesktopTaskService {
  /// <summary>
  /// Each factory call returns a new helper over a new empty object with its own map, so nothing is
  /// shared between calls.
  /// </summary>
  public DesktopTaskDataHelper getDesktopTaskDataHelper() {
    return new DesktopTaskDataHelper();
  }

  public DesktopTaskInfoHelper getDesktopTaskInfoHelper() {
    return new DesktopTaskInfoHelper();
  }

  public ResumeTaskSpecHelper getResumeTaskSpecHelper() {
    return new ResumeTaskSpecHelper();
  }

  /// <summary>
  /// The Services argument supplies the endpoint, so this class keeps no state. Any exception from
  /// the endpoint passes straight to the caller.
  /// </summary>
  public DesktopTaskInfo DesktopTask_Get(Services service,DesktopTaskId id) {
    return service.DesktopTask.DesktopTask_Get(id);
  }

  public void DesktopTask_Cancel(Services service,DesktopTaskId id) {
    service.DesktopTask.DesktopTask_Cancel(id);
  }

  public void DesktopTask_Pause(Services service,DesktopTaskId id) {
    service.DesktopTask.DesktopTask_Pause(id);
  }

  /// <summary>
  /// The resume spec passes through unchanged.
  /// </summary>
  public void DesktopTask_Resume(Services service,DesktopTaskId id, ResumeTaskSpec resumeTaskSpec) {
    service.DesktopTask.DesktopTask_Resume(id, resumeTaskSpec);
  }

  /// <summary>
  /// Takes a desktop id, not a task id, and returns the endpoint's array as it is.
  /// </summary>
  public DesktopTaskInfo[] DesktopTask_List(Services service,DesktopId id) {
    return service.DesktopTask.DesktopTask_List(id);
  }

  /// <summary>
  /// Builds a new reference on each call, with type and value both set to the literal
  /// "DesktopTask".
  /// </summary>
  public ManagedObjectReference getMob() {
    var vlo = new ManagedObjectReference();
    vlo.Type = "DesktopTask";
    vlo.Value = "DesktopTask";
    return vlo;
  }
  public class DesktopTaskDataHelper {
    private DesktopTaskData vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    public DesktopTaskDataHelper() : this(create(), null, null) {
    }

    public DesktopTaskDataHelper(DesktopTaskData vlsi) : this(vlsi, null, null) {
    }

    public DesktopTaskDataHelper(DesktopTaskData vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public static DesktopTaskData create() {
      var vlo = new DesktopTaskData();
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DesktopTaskData getDataObject() {
      return this.vlsi;
    }

    public string getTaskType() {
      return this.vlsi.TaskType;
    }

    public void setTaskType(string value) {
      this.vlsi.TaskType = value;
      // Task type is a plain string. The TASK_TYPE_ constants list named values, but the setter
      // accepts any string, null included.
      updates[this.prefix + "taskType"] = this.vlsi.TaskType;
    }

    public string getDescription() {
      return this.vlsi.Description;
    }

    public void setDescription(string value) {
      this.vlsi.Description = value;
      updates[this.prefix + "description"] = this.vlsi.Description;
    }

    public System.DateTime? getScheduleTime() {
      return this.vlsi.ScheduleTime;
    }

    public void setScheduleTime(System.DateTime? value) {
      this.vlsi.ScheduleTime = value;
      updates[this.prefix + "scheduleTime"] = this.vlsi.ScheduleTime;
    }

    public System.Int32? getRemaining() {
      return this.vlsi.Remaining;
    }

    /// <summary>
    /// The counters are nullable, so null can be set and is recorded in the map like any other
    /// value.
    /// </summary>
    public void setRemaining(System.Int32? value) {
      this.vlsi.Remaining = value;
      updates[this.prefix + "remaining"] = this.vlsi.Remaining;
    }

    public System.Int32? getErrors() {
      return this.vlsi.Errors;
    }

    public void setErrors(System.Int32? value) {
      this.vlsi.Errors = value;
      updates[this.prefix + "errors"] = this.vlsi.Errors;
    }

    public System.Int32? getHalted() {
      return this.vlsi.Halted;
    }

    public void setHalted(System.Int32? value) {
      this.vlsi.Halted = value;
      updates[this.prefix + "halted"] = this.vlsi.Halted;
    }

    public System.Int32? getCancelled() {
      return this.vlsi.Cancelled;
    }

    public void setCancelled(System.Int32? value) {
      this.vlsi.Cancelled = value;
      updates[this.prefix + "cancelled"] = this.vlsi.Cancelled;
    }
    // Constants corresponding to allowed values of the enumeration
    public readonly System.String TASK_TYPE_REFRESH = "REFRESH";
    /// <summary>
    /// Like the other enumeration constants here, these are instance fields and need a helper
    /// instance to read.
    /// </summary>
    public readonly System.String TASK_TYPE_RESYNC = "RESYNC";
    public readonly System.String TASK_TYPE_REBALANCE = "REBALANCE";
    public readonly System.String TASK_TYPE_ATTACH = "ATTACH";
    public readonly System.String TASK_TYPE_DETACH = "DETACH";
    public readonly System.String TASK_TYPE_REPLACE = "REPLACE";
    public readonly System.String TASK_TYPE_CHECKPOINT = "CHECKPOINT";
    public readonly System.String TASK_TYPE_PUSH_IMAGE = "PUSH_IMAGE";
  }

  public class DesktopTaskInfoHelper {
    private DesktopTaskInfo vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    /// <summary>
    /// A lazily built helper over vlsi.Data. setData clears it and setDataHelper replaces it.
    /// </summary>
    private DesktopTaskDataHelper wrappedData;
    public DesktopTaskInfoHelper() : this(create(), null, null) {
    }

    public DesktopTaskInfoHelper(DesktopTaskInfo vlsi) : this(vlsi, null, null) {
    }

    public DesktopTaskInfoHelper(DesktopTaskInfo vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public static DesktopTaskInfo create() {
      var vlo = new DesktopTaskInfo();
      // Fills Data with an empty task-data object. A helper from the parameterless constructor
      // therefore returns a data helper, not null, on its first request.
      vlo.Data = DesktopTaskDataHelper.create();
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public DesktopTaskInfo getDataObject() {
      return this.vlsi;
    }

    public DesktopTaskId getId() {
      return this.vlsi.Id;
    }

    public void setId(DesktopTaskId value) {
      this.vlsi.Id = value;
      updates[this.prefix + "id"] = this.vlsi.Id;
    }

    public DesktopTaskService.DesktopTaskDataHelper getDataHelper() {
      // Returns null while Data is null and caches nothing, so a helper is built once Data is
      // present.
      if (this.vlsi.Data == null) {
        return null;
      }
      if (this.wrappedData == null) {
        // The helper is built once and reused. With an empty prefix the inner setters write keys
        // such as "data.remaining"; with prefix "task." they write "task.data.remaining". It takes
        // the map held at this moment, so a later setUpdates on this helper does not reach an
        // already cached data helper.
        this.wrappedData = new DesktopTaskDataHelper(vlsi.Data, prefix + "data.", updates);
      }
      return this.wrappedData;
    }

    /// <summary>
    /// Drops any cached data helper, so the next getDataHelper call wraps the new object.
    /// </summary>
    public void setData(DesktopTaskData value) {
      this.vlsi.Data = value;
      this.wrappedData = null;
      // Records the whole object under the undotted "data" key, separate from any dotted keys that
      // inner setters add.
      updates[this.prefix + "data"] = this.vlsi.Data;
    }

    /// <summary>
    /// Adopts the given helper's object and caches a new helper over it under "data." on this
    /// helper's update map. A null argument throws before anything changes.
    /// </summary>
    public void setDataHelper(DesktopTaskDataHelper value) {
      this.vlsi.Data = value.getDataObject();
      updates[this.prefix + "data"] = this.vlsi.Data;
      // The cached helper wraps the same object as the argument but is a new instance. Later
      // writes through the caller's own helper go to that helper's map, not this one's.
      this.wrappedData = new DesktopTaskDataHelper(vlsi.Data, prefix + "data.", updates);
      this.wrappedData.setUpdates(updates);
    }
  }

  public class ResumeTaskSpecHelper {
    private ResumeTaskSpec vlsi;
    private System.String prefix;
    public IDictionary<System.String, Object> updates;
    public ResumeTaskSpecHelper() : this(create(), null, null) {
    }

    public ResumeTaskSpecHelper(ResumeTaskSpec vlsi) : this(vlsi, null, null) {
    }

    public ResumeTaskSpecHelper(ResumeTaskSpec vlsi, System.String prefix, IDictionary<System.String, Object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    /// <summary>
    /// Assigns neither flag, so the default constants below are not placed on a new object.
    /// </summary>
    public static ResumeTaskSpec create() {
      var vlo = new ResumeTaskSpec();
      return vlo;
    }

    public void setUpdates(IDictionary<System.String, Object> updates) {
      this.updates = (updates == null) ? new Dictionary<System.String, Object>() : updates;
    }

    public ResumeTaskSpec getDataObject() {
      return this.vlsi;
    }

    public System.Boolean? getRetryFailedVMs() {
      return this.vlsi.RetryFailedVMs;
    }

    public void setRetryFailedVMs(System.Boolean? value) {
      this.vlsi.RetryFailedVMs = value;
      updates[this.prefix + "retryFailedVMs"] = this.vlsi.RetryFailedVMs;
    }

    public System.Boolean? getStopOnError() {
      return this.vlsi.StopOnError;
    }

    public void setStopOnError(System.Boolean? value) {
      this.vlsi.StopOnError = value;
      updates[this.prefix + "stopOnError"] = this.vlsi.StopOnError;
    }
    // Constants corresponding to default values of the fields
    public static readonly Boolean DEFAULT_RETRY_FAILED_V_MS = false;
    public static readonly Boolean DEFAULT_STOP_ON_ERROR = true;
  }
}
}
