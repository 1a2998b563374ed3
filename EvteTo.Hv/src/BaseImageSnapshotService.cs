/*
 * Wraps base image snapshot data objects in helpers that read their fields and record changes into
 * an updates dictionary keyed by prefixed field names, and lists snapshots through the Services
 * object. The info helper lazily creates one nested helper for its incompatible-reasons object and
 * passes it the prefix "incompatibleReasons." and the same dictionary, so nested keys sit beside
 * the parent's keys. Replacing the reasons object either drops or rebuilds that cached nested
 * helper, so the helper never wraps a replaced object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvteTo.Hv;


namespace EvteTo.Hv {
  /**
   * Service for getting base image snapshot information
   **/
  public class BaseImageSnapshotService {
    public BaseImageSnapshotIncompatibleReasonsHelper getBaseImageSnapshotIncompatibleReasonsHelper() {
      return new BaseImageSnapshotIncompatibleReasonsHelper();
    }
    public BaseImageSnapshotInfoHelper getBaseImageSnapshotInfoHelper() {
      return new BaseImageSnapshotInfoHelper();
    }
    /// <summary>
    /// Read-mostly wrapper: the only field it can change is the incompatible-reasons object, and
    /// each change is also recorded in updates.
    /// </summary>
    public class BaseImageSnapshotInfoHelper {
      private BaseImageSnapshotInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// Cached nested helper; stays null until first requested and is reset whenever the reasons
      /// object is replaced.
      /// </summary>
      private BaseImageSnapshotIncompatibleReasonsHelper wrappedIncompatibleReasons;
      /// <summary>
      /// A new helper starts with a fresh data object whose IncompatibleReasons is already an empty
      /// object, so getIncompatibleReasonsHelper returns a helper rather than null.
      /// </summary>
      public BaseImageSnapshotInfoHelper() : this(create(), null, null) {}
      public BaseImageSnapshotInfoHelper(BaseImageSnapshotInfo vlsi) : this(vlsi, null, null) {}
      /// <summary>
      /// A null prefix becomes "" so keys are bare field names, and a null dictionary becomes a new
      /// empty one, so setters never write into null.
      /// </summary>
      public BaseImageSnapshotInfoHelper(BaseImageSnapshotInfo vlsi, string prefix, IDictionary<string, object> updates) {
        this.vlsi = vlsi;
        this.prefix = (prefix == null) ? "" : prefix;
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
       public static BaseImageSnapshotInfo create() {
         return new BaseImageSnapshotInfo {
           IncompatibleReasons = BaseImageSnapshotIncompatibleReasonsHelper.create(),
         };
       }
      /// <summary>
      /// The nested helper is not updated here, so a nested helper cached before this call keeps
      /// writing to the old dictionary.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public BaseImageSnapshotInfo getDataObject() { return vlsi; }
      public BaseImageSnapshotId getId() { return vlsi.Id; }
      public string getName() { return vlsi.Name; }
      public string getPath() { return vlsi.Path; }
      public VirtualCenterId getVirtualCenter() { return vlsi.VirtualCenter; }
      public string getDescription() { return vlsi.Description; }
      public Nullable<DateTime> getCreateTime() { return vlsi.CreateTime; }
      public Nullable<int> getHardwareVersion() { return vlsi.HardwareVersion; }
      public string getVGPUType() { return vlsi.VGPUType; }
      public Nullable<int> getMaxNumberOfMonitors() { return vlsi.MaxNumberOfMonitors; }
      public Nullable<double> getTotalVideoMemoryMB() { return vlsi.TotalVideoMemoryMB; }
      public string getMaxResolutionOfAnyOneMonitor() { return vlsi.MaxResolutionOfAnyOneMonitor; }
      /// <summary>
      /// Returns null when the wrapped object has no reasons; otherwise it builds the nested helper
      /// once and returns that same instance on later calls.
      /// </summary>
      public BaseImageSnapshotIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
        if (vlsi.IncompatibleReasons == null) { return null; }
        if (wrappedIncompatibleReasons == null) {
          wrappedIncompatibleReasons =
            new BaseImageSnapshotIncompatibleReasonsHelper(vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
        }
        return wrappedIncompatibleReasons;
      }
      public void setIncompatibleReasons(BaseImageSnapshotIncompatibleReasons value) {
        vlsi.IncompatibleReasons = value;
        // Clearing the cache makes the next getIncompatibleReasonsHelper wrap the new object
        // instead of the replaced one.
        wrappedIncompatibleReasons = null;
        // The whole object is recorded, not its individual fields; with prefix "" the key is
        // "incompatibleReasons".
        updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
      }
      /// <summary>
      /// The whole object is recorded under "incompatibleReasons", and a new helper over it is
      /// cached under "incompatibleReasons." on this updates dictionary.
      /// </summary>
      public void setIncompatibleReasonsHelper(BaseImageSnapshotIncompatibleReasonsHelper value) {
        // Only the data object is taken from the passed helper; that helper's own prefix and
        // updates dictionary are not used.
        vlsi.IncompatibleReasons = value.getDataObject();
        updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
        wrappedIncompatibleReasons =
          new BaseImageSnapshotIncompatibleReasonsHelper(vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
        // The constructor already stored this same dictionary, so this call leaves the nested
        // helper writing to this helper's updates.
        wrappedIncompatibleReasons.setUpdates(updates);
      }
      public Nullable<int> getMemoryMB() { return vlsi.MemoryMB; }
      public Nullable<long> getDiskSizeInBytes() { return vlsi.DiskSizeInBytes; }
      public Nullable<long> getMemoryReservationMB() { return vlsi.MemoryReservationMB; }
    }
    public class BaseImageSnapshotIncompatibleReasonsHelper {
      private BaseImageSnapshotIncompatibleReasons vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public BaseImageSnapshotIncompatibleReasonsHelper() : this(create(), null, null) {}
      public BaseImageSnapshotIncompatibleReasonsHelper(BaseImageSnapshotIncompatibleReasons vlsi) : this(vlsi, null, null) {}
      public BaseImageSnapshotIncompatibleReasonsHelper(BaseImageSnapshotIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
        this.vlsi = vlsi;
        this.prefix = (prefix == null) ? "" : prefix;
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
       public static BaseImageSnapshotIncompatibleReasons create() {
         BaseImageSnapshotIncompatibleReasons newObj = new BaseImageSnapshotIncompatibleReasons();
         return newObj;
       }
      public void setUpdates(IDictionary<string, object> updates) {
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public BaseImageSnapshotIncompatibleReasons getDataObject() { return vlsi; }
      /// <summary>
      /// true.Equals gives true only when the stored value is true, so an unset (null) flag reads
      /// as false.
      /// </summary>
      public bool getPoweredOn() { return true.Equals(vlsi.PoweredOn); }
      public bool getIncompatibleInstantCloneVmHwVersion() { return true.Equals(vlsi.IncompatibleInstantCloneVmHwVersion); }
    }
    /// <summary>
    /// Read all base image snapshots.
    /// </summary>
    public BaseImageSnapshotInfo[] BaseImageSnapshot_List(Services service, BaseImageVmId baseImageVm) {
      // The result comes straight from the service call; no helpers are built around the returned
      // items.
      return service.BaseImageSnapshot.BaseImageSnapshot_List(baseImageVm);
    }
    /// <summary>
    /// A new reference object is built on every call; Type and Value hold the same name.
    /// </summary>
    public EvteTo.Hv.ManagedObjectReference getMob() {
      EvteTo.Hv.ManagedObjectReference mob = new EvteTo.Hv.ManagedObjectReference();
      mob.Type = "BaseImageSnapshot";
      mob.Value = "BaseImageSnapshot";
      return mob;
    }
  }
}
