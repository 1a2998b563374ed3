/*
 * Wraps base image machine data objects in change-tracking helpers and lists those machines
 * through the Services object, either by virtual center or by datacenter. Each helper holds its
 * data object, a key prefix and an updates dictionary, and it writes "prefix + field name" keys
 * whenever a setter runs. The info helper exposes one settable field, its incompatible-reasons
 * object, and lazily creates a nested helper for it that shares the dictionary under the prefix
 * "incompatibleReasons.". The reasons helper only reads flags and has no setters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvteTo.Hv;


namespace EvteTo.Hv {
  /**
   * Service for getting base image machines
   **/
  public class BaseImageVmService {
    public BaseImageVmIncompatibleReasonsHelper getBaseImageVmIncompatibleReasonsHelper() {
      return new BaseImageVmIncompatibleReasonsHelper();
    }
    public BaseImageVmInfoHelper getBaseImageVmInfoHelper() {
      return new BaseImageVmInfoHelper();
    }
    /// <summary>
    /// Apart from the incompatible-reasons setters, every member only reads the wrapped object, so
    /// a helper built from listed data records nothing unless those setters are called.
    /// </summary>
    public class BaseImageVmInfoHelper {
      private BaseImageVmInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// Stays null until getIncompatibleReasonsHelper first runs, and is cleared or rebuilt when
      /// the reasons object is replaced.
      /// </summary>
      private BaseImageVmIncompatibleReasonsHelper wrappedIncompatibleReasons;
      /// <summary>
      /// The default data object comes from create, which already fills IncompatibleReasons with an
      /// empty object.
      /// </summary>
      public BaseImageVmInfoHelper() : this(create(), null, null) {}
      public BaseImageVmInfoHelper(BaseImageVmInfo vlsi) : this(vlsi, null, null) {}
      /// <summary>
      /// These operating-system names are instance fields rather than static ones, so reading them
      /// needs a helper instance; nothing in this class compares them with the stored fields.
      /// </summary>
      public readonly string OPERATING_SYSTEM_UNKNOWN = "Unknown";
      public readonly string OPERATING_SYSTEM_XP = "Windows XP";
      public readonly string OPERATING_SYSTEM_VISTA = "Windows Vista";
      public readonly string OPERATING_SYSTEM_WIN7 = "Windows 7";
      public readonly string OPERATING_SYSTEM_WIN8 = "Windows 8";
      public readonly string OPERATING_SYSTEM_WIN10 = "Windows 10";
      public readonly string OPERATING_SYSTEM_SERVER2003 = "Windows Server 2003";
      public readonly string OPERATING_SYSTEM_SERVER2008 = "Windows Server 2008";
      public readonly string OPERATING_SYSTEM_SERVER2008R2 = "Windows Server 2008R2";
      public readonly string OPERATING_SYSTEM_SERVER2012 = "Windows Server 2012";
      public readonly string OPERATING_SYSTEM_SERVER2012R2 = "Windows Server 2012R2";
      public readonly string OPERATING_SYSTEM_SERVER10 = "Windows Server 10";
      public readonly string OPERATING_SYSTEM_SERVER2016 = "Windows Server 2016";
      public readonly string OPERATING_SYSTEM_LINUX_OTHER = "Linux (other)";
      public readonly string OPERATING_SYSTEM_LINUX_UBUNTU = "Linux (Ubuntu)";
      public readonly string OPERATING_SYSTEM_LINUX_RHEL = "Linux (Red Hat Enterprise Linux)";
      public readonly string OPERATING_SYSTEM_LINUX_SUSE = "Linux (SUSE Linux Enterprise Server)";
      public readonly string OPERATING_SYSTEM_LINUX_CENTOS = "Linux (CentOS)";
      /// <summary>
      /// Null prefix and null updates are replaced with "" and a new dictionary, so nested prefixes
      /// and setter writes work without null checks.
      /// </summary>
      public BaseImageVmInfoHelper(BaseImageVmInfo vlsi, string prefix, IDictionary<string, object> updates) {
        this.vlsi = vlsi;
        this.prefix = (prefix == null) ? "" : prefix;
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
       public static BaseImageVmInfo create() {
         return new BaseImageVmInfo {
           IncompatibleReasons = BaseImageVmIncompatibleReasonsHelper.create(),
         };
       }
      /// <summary>
      /// Only this helper's dictionary is replaced; an already cached nested helper keeps the
      /// dictionary it was built with.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public BaseImageVmInfo getDataObject() { return vlsi; }
      public BaseImageVmId getId() { return vlsi.Id; }
      public string getName() { return vlsi.Name; }
      public string getPath() { return vlsi.Path; }
      public string getOperatingSystem() { return vlsi.OperatingSystem; }
      public string getOperatingSystemDisplayName() { return vlsi.OperatingSystemDisplayName; }
      public VirtualCenterId getVirtualCenter() { return vlsi.VirtualCenter; }
      public DatacenterId getDatacenter() { return vlsi.Datacenter; }
      /// <summary>
      /// Returns null if the wrapped object has no reasons; otherwise it creates the nested helper
      /// once and reuses it, so repeated calls give the same instance.
      /// </summary>
      public BaseImageVmIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
        if (vlsi.IncompatibleReasons == null) { return null; }
        if (wrappedIncompatibleReasons == null) {
          wrappedIncompatibleReasons =
            new BaseImageVmIncompatibleReasonsHelper(vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
        }
        return wrappedIncompatibleReasons;
      }
      public void setIncompatibleReasons(BaseImageVmIncompatibleReasons value) {
        vlsi.IncompatibleReasons = value;
        // Dropping the cached helper forces the next get to wrap the new object rather than the
        // replaced one.
        wrappedIncompatibleReasons = null;
        // With an empty prefix the whole object is stored under the key "incompatibleReasons";
        // with a prefix such as "a." the key becomes "a.incompatibleReasons".
        updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
      }
      /// <summary>
      /// Records the whole object under "incompatibleReasons" and caches a new helper over it under
      /// "incompatibleReasons." on this updates dictionary.
      /// </summary>
      public void setIncompatibleReasonsHelper(BaseImageVmIncompatibleReasonsHelper value) {
        // Only the passed helper's data object is kept; its prefix and dictionary are ignored, and
        // the cached helper is rebuilt right after.
        vlsi.IncompatibleReasons = value.getDataObject();
        updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
        wrappedIncompatibleReasons =
          new BaseImageVmIncompatibleReasonsHelper(vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
        // Repeats the dictionary already given to the constructor, so the rebuilt helper still
        // shares this helper's updates.
        wrappedIncompatibleReasons.setUpdates(updates);
      }
    }
    public class BaseImageVmIncompatibleReasonsHelper {
      private BaseImageVmIncompatibleReasons vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public BaseImageVmIncompatibleReasonsHelper() : this(create(), null, null) {}
      public BaseImageVmIncompatibleReasonsHelper(BaseImageVmIncompatibleReasons vlsi) : this(vlsi, null, null) {}
      public BaseImageVmIncompatibleReasonsHelper(BaseImageVmIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
        this.vlsi = vlsi;
        this.prefix = (prefix == null) ? "" : prefix;
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
       public static BaseImageVmIncompatibleReasons create() {
         BaseImageVmIncompatibleReasons newObj = new BaseImageVmIncompatibleReasons();
         return newObj;
       }
      public void setUpdates(IDictionary<string, object> updates) {
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public BaseImageVmIncompatibleReasons getDataObject() { return vlsi; }
      /// <summary>
      /// Each flag getter uses true.Equals, so a flag that is unset reads as false, the same as an
      /// explicit false.
      /// </summary>
      public bool getInUseByDesktop() { return true.Equals(vlsi.InUseByDesktop); }
      public bool getInUseByLinkedCloneDesktop() { return true.Equals(vlsi.InUseByLinkedCloneDesktop); }
      public bool getViewComposerReplica() { return true.Equals(vlsi.ViewComposerReplica); }
      public bool getUnsupportedOSForLinkedCloneFarm() { return true.Equals(vlsi.UnsupportedOSForLinkedCloneFarm); }
      public bool getUnsupportedOS() { return true.Equals(vlsi.UnsupportedOS); }
      public bool getNoSnapshots() { return true.Equals(vlsi.NoSnapshots); }
    }
    /// <summary>
    /// Read all base image machines from all virtual centers for which the bearer of security token has permission
    /// </summary>
    public BaseImageVmInfo[] BaseImageVm_List(Services service, VirtualCenterId virtualCenter) {
      // The array is returned exactly as the service call gives it; no info helpers are built
      // around the items.
      return service.BaseImageVm.BaseImageVm_List(virtualCenter);
    }
    /// <summary>
    /// List all base image vms for given virtual center datacenter.
    /// </summary>
    public BaseImageVmInfo[] BaseImageVm_ListByDatacenter(Services service, DatacenterId datacenter) {
      // Lists by datacenter rather than by virtual center, again returning the raw array without
      // wrapping it.
      return service.BaseImageVm.BaseImageVm_ListByDatacenter(datacenter);
    }
    /// <summary>
    /// Builds a new reference on each call, with Type and Value both set to the same name.
    /// </summary>
    public EvteTo.Hv.ManagedObjectReference getMob() {
      EvteTo.Hv.ManagedObjectReference mob = new EvteTo.Hv.ManagedObjectReference();
      mob.Type = "BaseImageVm";
      mob.Value = "BaseImageVm";
      return mob;
    }
  }
}
