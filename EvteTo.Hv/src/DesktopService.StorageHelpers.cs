/*
 * Wraps the desktop storage and VM naming data objects in helper classes that read and write their
 * properties and log each write into a dictionary keyed by a dotted path. Each helper holds its
 * data object, a key prefix and the updates map, and a setter first writes the property and then
 * stores the new value under prefix plus the property name. Nested settings are reached through
 * getXHelper methods, which build and cache a child helper whose prefix extends the parent's and
 * which writes into the same map. A change deep in the tree therefore lands in the one map under a
 * key such as "persistentDiskSettings.diskSizeMB". Static create methods build data objects with
 * defaults, and some setters fill dependent fields when a feature is switched on.
 */
namespace EvteTo.Hv
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ComponentModel;

        public partial class DesktopService {
      public partial class DesktopVirtualMachineNamingSpecHelper {

         /// <summary>
         /// With no prefix and no map, keys are the bare property names and go into a fresh
         /// dictionary owned by this helper. For example, setNamingMethod("PATTERN") on a fresh
         /// spec records "namingMethod" and then "patternNamingSettings".
         /// </summary>
         public DesktopVirtualMachineNamingSpecHelper(DesktopVirtualMachineNamingSpec vlsi)
            : this(vlsi, null, null) { }

      /// <summary>
      /// These are instance fields, not constants, so reading them needs a helper instance.
      /// setNamingMethod compares against the same literals written out, not against these fields.
      /// </summary>
      public readonly string NAMING_METHOD_SPECIFIED = "SPECIFIED";
      public readonly string NAMING_METHOD_PATTERN = "PATTERN";

         /// <summary>
         /// The map is kept by reference, so every helper built with it writes into one dictionary.
         /// A null prefix becomes empty and a null map becomes a new one. The data object is not
         /// checked, and every getter and setter dereferences it, so a null one throws on first
         /// use.
         /// </summary>
         public DesktopVirtualMachineNamingSpecHelper(DesktopVirtualMachineNamingSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopVirtualMachineNamingSpec create() {
            // This method sets no fields, so the object starts with whatever its own constructor
            // gives.
            var dataObject = new DesktopVirtualMachineNamingSpec();
            return dataObject;
         }

         /// <summary>
         /// Only this helper's own reference changes. Child helpers already cached keep writing
         /// into the map they were built with until a setter replaces or clears them.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopVirtualMachineNamingSpec getDataObject() {
            return this.vlsi;
         }

  public string getNamingMethod() {
    return this.vlsi.NamingMethod;
  }

  /// <summary>
  /// The method is recorded first, and then the matching sub-object is made to exist. The test is
  /// an exact, case-sensitive match, so "pattern" creates nothing and a null value only records
  /// null. A newly created sub-object is recorded under its own key, and the other branch's
  /// sub-object is left as it was. Example: on a fresh spec, "SPECIFIED" yields the entries
  /// namingMethod and specificNamingSpec.
  /// </summary>
  public void setNamingMethod(string value) {
    vlsi.NamingMethod = value;
    updates[prefix + "namingMethod"] = vlsi.NamingMethod;

      if ("PATTERN".Equals(value) && vlsi.PatternNamingSettings == null) {
      setPatternNamingSettings(DesktopPatternNamingSettingsHelper.create());
    }

      if ("SPECIFIED".Equals(value) && vlsi.SpecificNamingSpec == null) {
      setSpecificNamingSpec(DesktopSpecificNamingSpecHelper.create());
    }

  }

  /// <summary>
  /// Returns null while the property is null rather than creating it. The first call builds a child
  /// with the prefix extended by "patternNamingSettings." and the shared map, and later calls
  /// return that same instance. The cache is not compared with the property, so replacing the
  /// property directly on the data object leaves the cached helper on the old object.
  /// </summary>
  public DesktopService.DesktopPatternNamingSettingsHelper getPatternNamingSettingsHelper() {
    if (this.vlsi.PatternNamingSettings == null) {
      return null;
    }
    if (wrappedPatternNamingSettings == null) {
      wrappedPatternNamingSettings = new DesktopPatternNamingSettingsHelper(vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
    }
    return wrappedPatternNamingSettings;
  }

  public void setPatternNamingSettings(DesktopPatternNamingSettings value) {
    vlsi.PatternNamingSettings = value;
    // Clearing the cache makes the next getPatternNamingSettingsHelper call wrap the new object; a
    // kept helper would go on editing the replaced one. The whole sub-object is then recorded
    // under one key, without the trailing dot.
    wrappedPatternNamingSettings = null;
    updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
  }

  /// <summary>
  /// Adopts the given wrapper's object and caches a new wrapper over it under
  /// "patternNamingSettings." on this helper's updates map. A null argument throws before anything
  /// changes.
  /// </summary>
  public void setPatternNamingSettingsHelper(DesktopService.DesktopPatternNamingSettingsHelper value) {
    // Only the data object is taken from the argument. The cached helper is a new instance bound
    // to this helper's prefix and map, not the argument itself.
    vlsi.PatternNamingSettings = value.getDataObject();
    updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
    wrappedPatternNamingSettings = new DesktopPatternNamingSettingsHelper(
       vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
    wrappedPatternNamingSettings.setUpdates(updates);
  }

  /// <summary>
  /// Follows the same lazy wrap-and-cache rule as the pattern branch, under the
  /// "specificNamingSpec." prefix, and returns null while the property is null.
  /// </summary>
  public DesktopService.DesktopSpecificNamingSpecHelper getSpecificNamingSpecHelper() {
    if (this.vlsi.SpecificNamingSpec == null) {
      return null;
    }
    if (wrappedSpecificNamingSpec == null) {
      wrappedSpecificNamingSpec = new DesktopSpecificNamingSpecHelper(vlsi.SpecificNamingSpec, prefix + "specificNamingSpec.", updates);
    }
    return wrappedSpecificNamingSpec;
  }

  /// <summary>
  /// Passing null makes getSpecificNamingSpecHelper return null afterwards; the null is still
  /// recorded under "specificNamingSpec".
  /// </summary>
  public void setSpecificNamingSpec(DesktopSpecificNamingSpec value) {
    vlsi.SpecificNamingSpec = value;
    wrappedSpecificNamingSpec = null;
    updates[prefix + "specificNamingSpec"] = vlsi.SpecificNamingSpec;
  }

  /// <summary>
  /// Caches a new wrapper over the given wrapper's object on this helper's updates map. A null
  /// argument throws.
  /// </summary>
  public void setSpecificNamingSpecHelper(DesktopService.DesktopSpecificNamingSpecHelper value) {
    // A null argument throws here on getDataObject, before the property or the map is touched.
    vlsi.SpecificNamingSpec = value.getDataObject();
    updates[prefix + "specificNamingSpec"] = vlsi.SpecificNamingSpec;
    wrappedSpecificNamingSpec = new DesktopSpecificNamingSpecHelper(
       vlsi.SpecificNamingSpec, prefix + "specificNamingSpec.", updates);
    wrappedSpecificNamingSpec.setUpdates(updates);
  }

  } //End of DesktopVirtualMachineNamingSpecHelper

      /// <summary>
      /// Wraps the settings form of VM naming. Unlike the spec helper, it has no setter for the
      /// naming method, so setting a sub-object here never changes the recorded method. Its
      /// specific branch uses the key "specificNamingSettings" and a
      /// DesktopSpecificNamingSettingsHelper.
      /// </summary>
      public class DesktopVirtualMachineNamingSettingsHelper {
         private DesktopVirtualMachineNamingSettings vlsi;
         /// <summary>
         /// This field is public so callers can read the collected changes. It holds the map given
         /// to or made by the constructor until setUpdates replaces it.
         /// </summary>
         public IDictionary<string, object> updates;
         private string prefix;

  /// <summary>
  /// Cached child helpers, null until first requested and reset or rebuilt whenever the matching
  /// sub-object is replaced through a setter.
  /// </summary>
  private  DesktopService.DesktopPatternNamingSettingsHelper wrappedPatternNamingSettings;
  private  DesktopService.DesktopSpecificNamingSettingsHelper wrappedSpecificNamingSettings;

         /// <summary>
         /// Starts from create(), which sets no fields, and writes keys with no prefix into a new
         /// private map.
         /// </summary>
         public DesktopVirtualMachineNamingSettingsHelper()
            : this(create(), null, null) { }

         public DesktopVirtualMachineNamingSettingsHelper(DesktopVirtualMachineNamingSettings vlsi)
            : this(vlsi, null, null) { }

      public readonly string NAMING_METHOD_SPECIFIED = "SPECIFIED";
      public readonly string NAMING_METHOD_PATTERN = "PATTERN";

         public DesktopVirtualMachineNamingSettingsHelper(DesktopVirtualMachineNamingSettings vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopVirtualMachineNamingSettings create() {
            var dataObject = new DesktopVirtualMachineNamingSettings();
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopVirtualMachineNamingSettings getDataObject() {
            return this.vlsi;
         }

  /// <summary>
  /// The naming method is only read through this helper; nothing here writes it or records it.
  /// </summary>
  public string getNamingMethod() {
    return this.vlsi.NamingMethod;
  }

  /// <summary>
  /// A null sub-object gives null. Otherwise one cached child is built with keys under prefix +
  /// "patternNamingSettings.".
  /// </summary>
  public DesktopService.DesktopPatternNamingSettingsHelper getPatternNamingSettingsHelper() {
    if (this.vlsi.PatternNamingSettings == null) {
      return null;
    }
    if (wrappedPatternNamingSettings == null) {
      wrappedPatternNamingSettings = new DesktopPatternNamingSettingsHelper(vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
    }
    return wrappedPatternNamingSettings;
  }

  /// <summary>
  /// Clears the cache so the next helper request wraps the new object, and records the whole object
  /// under one key.
  /// </summary>
  public void setPatternNamingSettings(DesktopPatternNamingSettings value) {
    vlsi.PatternNamingSettings = value;
    wrappedPatternNamingSettings = null;
    updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
  }

  /// <summary>
  /// Caches a new wrapper over the given wrapper's object on this helper's updates map. A null
  /// argument throws.
  /// </summary>
  public void setPatternNamingSettingsHelper(DesktopService.DesktopPatternNamingSettingsHelper value) {
    // Binds a fresh child to the argument's data object under this helper's prefix and map. A null
    // argument fails on getDataObject before any change.
    vlsi.PatternNamingSettings = value.getDataObject();
    updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
    wrappedPatternNamingSettings = new DesktopPatternNamingSettingsHelper(
       vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
    wrappedPatternNamingSettings.setUpdates(updates);
  }

  /// <summary>
  /// Uses the prefix "specificNamingSettings.", so a child edit such as a pattern or name change
  /// records under that path in the shared map.
  /// </summary>
  public DesktopService.DesktopSpecificNamingSettingsHelper getSpecificNamingSettingsHelper() {
    if (this.vlsi.SpecificNamingSettings == null) {
      return null;
    }
    if (wrappedSpecificNamingSettings == null) {
      wrappedSpecificNamingSettings = new DesktopSpecificNamingSettingsHelper(vlsi.SpecificNamingSettings, prefix + "specificNamingSettings.", updates);
    }
    return wrappedSpecificNamingSettings;
  }

  /// <summary>
  /// Passing null makes getSpecificNamingSettingsHelper return null from then on.
  /// </summary>
  public void setSpecificNamingSettings(DesktopSpecificNamingSettings value) {
    vlsi.SpecificNamingSettings = value;
    wrappedSpecificNamingSettings = null;
    updates[prefix + "specificNamingSettings"] = vlsi.SpecificNamingSettings;
  }

  /// <summary>
  /// Replaces the cached child at once, unlike setSpecificNamingSettings, which only clears it.
  /// Later reads therefore get this new wrapper.
  /// </summary>
  public void setSpecificNamingSettingsHelper(DesktopService.DesktopSpecificNamingSettingsHelper value) {
    vlsi.SpecificNamingSettings = value.getDataObject();
    updates[prefix + "specificNamingSettings"] = vlsi.SpecificNamingSettings;
    wrappedSpecificNamingSettings = new DesktopSpecificNamingSettingsHelper(
       vlsi.SpecificNamingSettings, prefix + "specificNamingSettings.", updates);
    wrappedSpecificNamingSettings.setUpdates(updates);
  }

  } //End of DesktopVirtualMachineNamingSettingsHelper

      /// <summary>
      /// Wraps one blackout window: a list of day names plus start and end times held as strings.
      /// The times are stored and recorded exactly as given, with no parsing or ordering check.
      /// </summary>
      public class DesktopBlackoutTimeHelper {
         private DesktopBlackoutTime vlsi;
         public IDictionary<string, object> updates;
         private string prefix;

         public DesktopBlackoutTimeHelper()
            : this(create(), null, null) { }

         public DesktopBlackoutTimeHelper(DesktopBlackoutTime vlsi)
            : this(vlsi, null, null) { }

      /// <summary>
      /// These are the day names on offer. setDays does not check its values against them, so any
      /// string is stored.
      /// </summary>
      public readonly string DAYS_MONDAY = "MONDAY";
      public readonly string DAYS_TUESDAY = "TUESDAY";
      public readonly string DAYS_WEDNESDAY = "WEDNESDAY";
      public readonly string DAYS_THURSDAY = "THURSDAY";
      public readonly string DAYS_FRIDAY = "FRIDAY";
      public readonly string DAYS_SATURDAY = "SATURDAY";
      public readonly string DAYS_SUNDAY = "SUNDAY";
      public readonly string DAYS_ALL = "ALL";

         public DesktopBlackoutTimeHelper(DesktopBlackoutTime vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopBlackoutTime create() {
            var dataObject = new DesktopBlackoutTime();
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopBlackoutTime getDataObject() {
            return this.vlsi;
         }

  /// <summary>
  /// Returns a new list copied from the array on each call, so editing it leaves the data object
  /// unchanged until setDays is called. A null array gives an empty list, so callers can't tell
  /// null from empty.
  /// </summary>
  public List<string> getDays() {
    var lvalue = new List<string>();
    if (this.vlsi.Days == null) return lvalue;
    foreach (var lvalue2 in this.vlsi.Days)
    {
      lvalue.Add(lvalue2);
    }
    return lvalue;
  }

  public void setDays(List<string> value) {
    // An empty or null list stores null rather than an empty array, and null is what gets
    // recorded. Otherwise the elements are copied in order into a fresh array of the same length.
    // For example, [MONDAY, FRIDAY] gives a two-slot array recorded under prefix + "days".
    vlsi.Days = value == null || value.Count == 0 ? null : new string[value.Count];
    if (vlsi.Days != null) {
    int ctr_lvalue = 0;
    foreach (var lvalue in value)
    {
      vlsi.Days[ctr_lvalue] = lvalue;
      ctr_lvalue++;
    }
    }
    updates[prefix + "days"] = vlsi.Days;
  }

  public string getStartTime() {
    return this.vlsi.StartTime;
  }

  public void setStartTime(string value) {
    // No check is made against the end time, so a start later than the end is kept as given.
    vlsi.StartTime = value;
    updates[prefix + "startTime"] = vlsi.StartTime;
  }

  public string getEndTime() {
    return this.vlsi.EndTime;
  }

  public void setEndTime(string value) {
    vlsi.EndTime = value;
    updates[prefix + "endTime"] = vlsi.EndTime;
  }

  } //End of DesktopBlackoutTimeHelper

      /// <summary>
      /// Wraps the storage accelerator settings. Switching the accelerator on fills in a disk type
      /// and a regeneration interval when they are unset.
      /// </summary>
      public class DesktopViewStorageAcceleratorSettingsHelper {
         private DesktopViewStorageAcceleratorSettings vlsi;
         public IDictionary<string, object> updates;
         private string prefix;

         public DesktopViewStorageAcceleratorSettingsHelper()
            : this(create(), null, null) { }

         public DesktopViewStorageAcceleratorSettingsHelper(DesktopViewStorageAcceleratorSettings vlsi)
            : this(vlsi, null, null) { }

      /// <summary>
      /// These are the disk type values on offer; setViewComposerDiskTypes stores any string
      /// without checking it against them.
      /// </summary>
      public readonly string VIEW_COMPOSER_DISK_TYPES_OS_DISKS = "OS_DISKS";
      public readonly string VIEW_COMPOSER_DISK_TYPES_OS_AND_PERSISTENT_DISKS = "OS_AND_PERSISTENT_DISKS";

         public DesktopViewStorageAcceleratorSettingsHelper(DesktopViewStorageAcceleratorSettings vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopViewStorageAcceleratorSettings create() {
            var dataObject = new DesktopViewStorageAcceleratorSettings();
            // Only the on/off flag gets a default here. Disk types and regeneration days stay
            // unset until setUseViewStorageAccelerator(true) fills them.
            dataObject.UseViewStorageAccelerator = DEFAULT_USE_VIEW_STORAGE_ACCELERATOR;
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopViewStorageAcceleratorSettings getDataObject() {
            return this.vlsi;
         }

  /// <summary>
  /// The field is declared below create(), but static field initialisers have run before create()
  /// reads it, so create() sees false.
  /// </summary>
  public static readonly bool DEFAULT_USE_VIEW_STORAGE_ACCELERATOR = false;

  public bool getUseViewStorageAccelerator() {
    return this.vlsi.UseViewStorageAccelerator;
  }

  /// <summary>
  /// Example: on a fresh object, setting true records useViewStorageAccelerator=true, then
  /// viewComposerDiskTypes="OS_DISKS", then regenerateViewStorageAcceleratorDays=7, each through
  /// its own setter.
  /// </summary>
  public void setUseViewStorageAccelerator(bool value) {
    vlsi.UseViewStorageAccelerator = value;
    updates[prefix + "useViewStorageAccelerator"] = vlsi.UseViewStorageAccelerator;

      // Defaults apply only where a value is missing, so an existing 14 days stays 14. Turning the
      // flag off leaves both dependent fields and their recorded entries in place.
      if (value) {
      if (vlsi.ViewComposerDiskTypes == null) setViewComposerDiskTypes(DEFAULT_VIEW_COMPOSER_DISK_TYPES);
      if (!vlsi.RegenerateViewStorageAcceleratorDays.HasValue) setRegenerateViewStorageAcceleratorDays(DEFAULT_REGENERATE_VIEW_STORAGE_ACCELERATOR_DAYS);
    }

  }

  public static readonly string DEFAULT_VIEW_COMPOSER_DISK_TYPES = "OS_DISKS";

  public string getViewComposerDiskTypes() {
    return this.vlsi.ViewComposerDiskTypes;
  }

  public void setViewComposerDiskTypes(string value) {
    vlsi.ViewComposerDiskTypes = value;
    updates[prefix + "viewComposerDiskTypes"] = vlsi.ViewComposerDiskTypes;
  }

  /// <summary>
  /// This value is used only when the accelerator is enabled while no interval is set.
  /// </summary>
  public static readonly int DEFAULT_REGENERATE_VIEW_STORAGE_ACCELERATOR_DAYS = 7;

  public Nullable<int> getRegenerateViewStorageAcceleratorDays() {
    return this.vlsi.RegenerateViewStorageAcceleratorDays;
  }

  public void setRegenerateViewStorageAcceleratorDays(Nullable<int> value) {
    // A null value clears the interval and is recorded as null. A later
    // setUseViewStorageAccelerator(true) then puts 7 back.
    vlsi.RegenerateViewStorageAcceleratorDays = value;
    updates[prefix + "regenerateViewStorageAcceleratorDays"] = vlsi.RegenerateViewStorageAcceleratorDays;
  }

  /// <summary>
  /// Like getDays, this returns a fresh copy each time, and it returns an empty list when the array
  /// is null.
  /// </summary>
  public List<DesktopBlackoutTime> getBlackoutTimes() {
    var lvalue = new List<DesktopBlackoutTime>();
    if (this.vlsi.BlackoutTimes == null) return lvalue;
    foreach (var lvalue2 in this.vlsi.BlackoutTimes)
    {
      lvalue.Add(lvalue2);
    }
    return lvalue;
  }

  public void setBlackoutTimes(List<DesktopBlackoutTime> value) {
    // Follows the same rule as setDays: an empty or null list stores and records null, and
    // otherwise the items are copied in order into a new array.
    vlsi.BlackoutTimes = value == null || value.Count == 0 ? null : new DesktopBlackoutTime[value.Count];
    if (vlsi.BlackoutTimes != null) {
    int ctr_lvalue = 0;
    foreach (var lvalue in value)
    {
      vlsi.BlackoutTimes[ctr_lvalue] = lvalue;
      ctr_lvalue++;
    }
    }
    updates[prefix + "blackoutTimes"] = vlsi.BlackoutTimes;
  }

  } //End of DesktopViewStorageAcceleratorSettingsHelper

      /// <summary>
      /// Wraps the persistent disk settings. create() fills four defaults, and two of the flags
      /// have no setter in this class, so only create() or the data object itself changes them.
      /// </summary>
      public class DesktopPersistentDiskSettingsHelper {
         private DesktopPersistentDiskSettings vlsi;
         public IDictionary<string, object> updates;
         private string prefix;

         public DesktopPersistentDiskSettingsHelper()
            : this(create(), null, null) { }

         public DesktopPersistentDiskSettingsHelper(DesktopPersistentDiskSettings vlsi)
            : this(vlsi, null, null) { }

         public DesktopPersistentDiskSettingsHelper(DesktopPersistentDiskSettings vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopPersistentDiskSettings create() {
            var dataObject = new DesktopPersistentDiskSettings();
            dataObject.RedirectWindowsProfile = DEFAULT_REDIRECT_WINDOWS_PROFILE;
            dataObject.UseSeparateDatastoresPersistentAndOSDisks = DEFAULT_USE_SEPARATE_DATASTORES_PERSISTENT_AND_OS_DISKS;
            // The default is 2048 MB here, while the non-persistent helper uses 4096; each class
            // holds its own DEFAULT_DISK_SIZE_MB.
            dataObject.DiskSizeMB = DEFAULT_DISK_SIZE_MB;
            dataObject.DiskDriveLetter = DEFAULT_DISK_DRIVE_LETTER;
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopPersistentDiskSettings getDataObject() {
            return this.vlsi;
         }

  public static readonly bool DEFAULT_REDIRECT_WINDOWS_PROFILE = true;

  public bool getRedirectWindowsProfile() {
    return this.vlsi.RedirectWindowsProfile;
  }

  public static readonly bool DEFAULT_USE_SEPARATE_DATASTORES_PERSISTENT_AND_OS_DISKS = false;

  /// <summary>
  /// The property is nullable on the data object, so an object not built by create() can return
  /// null here even though create() sets false.
  /// </summary>
  public Nullable<bool> getUseSeparateDatastoresPersistentAndOSDisks() {
    return this.vlsi.UseSeparateDatastoresPersistentAndOSDisks;
  }

  public List<DesktopVirtualCenterDatastoreSettings> getPersistentDiskDatastores() {
    var lvalue = new List<DesktopVirtualCenterDatastoreSettings>();
    if (this.vlsi.PersistentDiskDatastores == null) return lvalue;
    foreach (var lvalue2 in this.vlsi.PersistentDiskDatastores)
    {
      lvalue.Add(lvalue2);
    }
    return lvalue;
  }

  public void setPersistentDiskDatastores(List<DesktopVirtualCenterDatastoreSettings> value) {
    // An empty list clears the datastores to null, which is what gets recorded, so the keyed entry
    // never holds an empty array.
    vlsi.PersistentDiskDatastores = value == null || value.Count == 0 ? null : new DesktopVirtualCenterDatastoreSettings[value.Count];
    if (vlsi.PersistentDiskDatastores != null) {
    int ctr_lvalue = 0;
    foreach (var lvalue in value)
    {
      vlsi.PersistentDiskDatastores[ctr_lvalue] = lvalue;
      ctr_lvalue++;
    }
    }
    updates[prefix + "persistentDiskDatastores"] = vlsi.PersistentDiskDatastores;
  }

  public static readonly int DEFAULT_DISK_SIZE_MB = 2048;

  public Nullable<int> getDiskSizeMB() {
    return this.vlsi.DiskSizeMB;
  }

  public void setDiskSizeMB(Nullable<int> value) {
    // Null clears the size, and it is recorded as null. No range check is made, so zero or
    // negative sizes pass through.
    vlsi.DiskSizeMB = value;
    updates[prefix + "diskSizeMB"] = vlsi.DiskSizeMB;
  }

  /// <summary>
  /// Unlike the non-persistent helper, which defaults to "Auto", this default names a fixed drive.
  /// </summary>
  public static readonly string DEFAULT_DISK_DRIVE_LETTER = "D";

  public string getDiskDriveLetter() {
    return this.vlsi.DiskDriveLetter;
  }

  public void setDiskDriveLetter(string value) {
    vlsi.DiskDriveLetter = value;
    updates[prefix + "diskDriveLetter"] = vlsi.DiskDriveLetter;
  }

  } //End of DesktopPersistentDiskSettingsHelper

      /// <summary>
      /// Mirrors the persistent disk helper for disposable files, with defaults of true, 4096 MB
      /// and "Auto". Here only the redirect flag is read-only.
      /// </summary>
      public class DesktopNonPersistentDiskSettingsHelper {
         private DesktopNonPersistentDiskSettings vlsi;
         public IDictionary<string, object> updates;
         private string prefix;

         public DesktopNonPersistentDiskSettingsHelper()
            : this(create(), null, null) { }

         public DesktopNonPersistentDiskSettingsHelper(DesktopNonPersistentDiskSettings vlsi)
            : this(vlsi, null, null) { }

         public DesktopNonPersistentDiskSettingsHelper(DesktopNonPersistentDiskSettings vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopNonPersistentDiskSettings create() {
            var dataObject = new DesktopNonPersistentDiskSettings();
            dataObject.RedirectDisposableFiles = DEFAULT_REDIRECT_DISPOSABLE_FILES;
            dataObject.DiskSizeMB = DEFAULT_DISK_SIZE_MB;
            dataObject.DiskDriveLetter = DEFAULT_DISK_DRIVE_LETTER;
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopNonPersistentDiskSettings getDataObject() {
            return this.vlsi;
         }

  public static readonly bool DEFAULT_REDIRECT_DISPOSABLE_FILES = true;

  public bool getRedirectDisposableFiles() {
    return this.vlsi.RedirectDisposableFiles;
  }

  /// <summary>
  /// This value is separate from the persistent helper's 2048, even though it has the same name.
  /// </summary>
  public static readonly int DEFAULT_DISK_SIZE_MB = 4096;

  public Nullable<int> getDiskSizeMB() {
    return this.vlsi.DiskSizeMB;
  }

  public void setDiskSizeMB(Nullable<int> value) {
    vlsi.DiskSizeMB = value;
    updates[prefix + "diskSizeMB"] = vlsi.DiskSizeMB;
  }

  public static readonly string DEFAULT_DISK_DRIVE_LETTER = "Auto";

  public string getDiskDriveLetter() {
    return this.vlsi.DiskDriveLetter;
  }

  public void setDiskDriveLetter(string value) {
    vlsi.DiskDriveLetter = value;
    updates[prefix + "diskDriveLetter"] = vlsi.DiskDriveLetter;
  }

  } //End of DesktopNonPersistentDiskSettingsHelper

      /// <summary>
      /// Wraps space reclamation. Enabling reclamation also sets a threshold of 1 GB when none is
      /// set.
      /// </summary>
      public class DesktopSpaceReclamationSettingsHelper {
         private DesktopSpaceReclamationSettings vlsi;
         public IDictionary<string, object> updates;
         private string prefix;

         public DesktopSpaceReclamationSettingsHelper()
            : this(create(), null, null) { }

         public DesktopSpaceReclamationSettingsHelper(DesktopSpaceReclamationSettings vlsi)
            : this(vlsi, null, null) { }

         public DesktopSpaceReclamationSettingsHelper(DesktopSpaceReclamationSettings vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopSpaceReclamationSettings create() {
            var dataObject = new DesktopSpaceReclamationSettings();
            dataObject.ReclaimVmDiskSpace = DEFAULT_RECLAIM_VM_DISK_SPACE;
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopSpaceReclamationSettings getDataObject() {
            return this.vlsi;
         }

  public static readonly bool DEFAULT_RECLAIM_VM_DISK_SPACE = false;

  public bool getReclaimVmDiskSpace() {
    return this.vlsi.ReclaimVmDiskSpace;
  }

  public void setReclaimVmDiskSpace(bool value) {
    vlsi.ReclaimVmDiskSpace = value;
    // Example: on a fresh object, setting true records reclaimVmDiskSpace=true and then
    // reclamationThresholdGB=1. An existing threshold of 5 is kept, and setting false leaves the
    // threshold as it is.
    updates[prefix + "reclaimVmDiskSpace"] = vlsi.ReclaimVmDiskSpace;

      if (value) {
      if (!vlsi.ReclamationThresholdGB.HasValue) setReclamationThresholdGB(DEFAULT_RECLAMATION_THRESHOLD_GB);
    }

  }

  public static readonly long DEFAULT_RECLAMATION_THRESHOLD_GB = 1;

  public Nullable<long> getReclamationThresholdGB() {
    return this.vlsi.ReclamationThresholdGB;
  }

  public void setReclamationThresholdGB(Nullable<long> value) {
    // Null clears the threshold and is recorded as null; no lower bound is enforced.
    vlsi.ReclamationThresholdGB = value;
    updates[prefix + "reclamationThresholdGB"] = vlsi.ReclamationThresholdGB;
  }

  } //End of DesktopSpaceReclamationSettingsHelper

      /// <summary>
      /// Sits at the top of this storage tree. It holds the replica and snapshot flags and three
      /// nested settings objects, each reached through a cached child helper whose keys carry the
      /// property name and a dot.
      /// </summary>
      public class DesktopViewComposerStorageSettingsHelper {
         private DesktopViewComposerStorageSettings vlsi;
         public IDictionary<string, object> updates;
         private string prefix;

         public DesktopViewComposerStorageSettingsHelper()
            : this(create(), null, null) { }

         public DesktopViewComposerStorageSettingsHelper(DesktopViewComposerStorageSettings vlsi)
            : this(vlsi, null, null) { }

  /// <summary>
  /// Neither field has an initialiser, so both defaults are false under the language rules.
  /// </summary>
  public static readonly bool DEFAULT_USE_SEPARATE_DATASTORES_REPLICA_AND_OS_DISKS;
  public static readonly bool DEFAULT_USE_NATIVE_SNAPSHOTS;
  private  DesktopService.DesktopSpaceReclamationSettingsHelper wrappedSpaceReclamationSettings;
  private  DesktopService.DesktopPersistentDiskSettingsHelper wrappedPersistentDiskSettings;
  private  DesktopService.DesktopNonPersistentDiskSettingsHelper wrappedNonPersistentDiskSettings;

         public DesktopViewComposerStorageSettingsHelper(DesktopViewComposerStorageSettings vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         // Convenience method to create a new DataObject, pre-cast.
         public static DesktopViewComposerStorageSettings create() {
            var dataObject = new DesktopViewComposerStorageSettings();
            dataObject.UseSeparateDatastoresReplicaAndOSDisks = DEFAULT_USE_SEPARATE_DATASTORES_REPLICA_AND_OS_DISKS;
            dataObject.UseNativeSnapshots = DEFAULT_USE_NATIVE_SNAPSHOTS;
            // The nested objects come from the other helpers' create(), so a fresh object already
            // carries their defaults and all three nested helper getters return non-null. None of
            // these defaults is written to any updates map.
            dataObject.SpaceReclamationSettings = DesktopService.DesktopSpaceReclamationSettingsHelper.create();
            dataObject.PersistentDiskSettings = DesktopService.DesktopPersistentDiskSettingsHelper.create();
            dataObject.NonPersistentDiskSettings = DesktopService.DesktopNonPersistentDiskSettingsHelper.create();
            return dataObject;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         public DesktopViewComposerStorageSettings getDataObject() {
            return this.vlsi;
         }

  public bool getUseSeparateDatastoresReplicaAndOSDisks() {
    return this.vlsi.UseSeparateDatastoresReplicaAndOSDisks;
  }

  public void setUseSeparateDatastoresReplicaAndOSDisks(bool value) {
    vlsi.UseSeparateDatastoresReplicaAndOSDisks = value;
    updates[prefix + "useSeparateDatastoresReplicaAndOSDisks"] = vlsi.UseSeparateDatastoresReplicaAndOSDisks;
  }

  public DatastoreId getReplicaDiskDatastore() {
    return this.vlsi.ReplicaDiskDatastore;
  }

  public void setReplicaDiskDatastore(DatastoreId value) {
    // The datastore id is stored and recorded as given, with no null check.
    vlsi.ReplicaDiskDatastore = value;
    updates[prefix + "replicaDiskDatastore"] = vlsi.ReplicaDiskDatastore;
  }

  public bool getUseNativeSnapshots() {
    return this.vlsi.UseNativeSnapshots;
  }

  public void setUseNativeSnapshots(bool value) {
    vlsi.UseNativeSnapshots = value;
    updates[prefix + "useNativeSnapshots"] = vlsi.UseNativeSnapshots;
  }

  /// <summary>
  /// Example: with the prefix "storage.",
  /// getSpaceReclamationSettingsHelper().setReclaimVmDiskSpace(true) on a fresh object writes
  /// storage.spaceReclamationSettings.reclaimVmDiskSpace and
  /// storage.spaceReclamationSettings.reclamationThresholdGB into this helper's map.
  /// </summary>
  public DesktopService.DesktopSpaceReclamationSettingsHelper getSpaceReclamationSettingsHelper() {
    if (this.vlsi.SpaceReclamationSettings == null) {
      return null;
    }
    if (wrappedSpaceReclamationSettings == null) {
      wrappedSpaceReclamationSettings = new DesktopSpaceReclamationSettingsHelper(vlsi.SpaceReclamationSettings, prefix + "spaceReclamationSettings.", updates);
    }
    return wrappedSpaceReclamationSettings;
  }

  public void setSpaceReclamationSettings(DesktopSpaceReclamationSettings value) {
    // Passing null makes getSpaceReclamationSettingsHelper return null afterwards; the cache is
    // cleared in either case.
    vlsi.SpaceReclamationSettings = value;
    wrappedSpaceReclamationSettings = null;
    updates[prefix + "spaceReclamationSettings"] = vlsi.SpaceReclamationSettings;
  }

  public void setSpaceReclamationSettingsHelper(DesktopService.DesktopSpaceReclamationSettingsHelper value) {
    // Takes the argument's data object but not the argument itself. Later edits through the
    // argument helper change the same object but record into the argument's own map, while edits
    // through getSpaceReclamationSettingsHelper record here.
    vlsi.SpaceReclamationSettings = value.getDataObject();
    updates[prefix + "spaceReclamationSettings"] = vlsi.SpaceReclamationSettings;
    wrappedSpaceReclamationSettings = new DesktopSpaceReclamationSettingsHelper(
       vlsi.SpaceReclamationSettings, prefix + "spaceReclamationSettings.", updates);
    wrappedSpaceReclamationSettings.setUpdates(updates);
  }

  /// <summary>
  /// Follows the same lazy cache as the other nested getters, with keys under prefix +
  /// "persistentDiskSettings.", for example "persistentDiskSettings.diskSizeMB".
  /// </summary>
  public DesktopService.DesktopPersistentDiskSettingsHelper getPersistentDiskSettingsHelper() {
    if (this.vlsi.PersistentDiskSettings == null) {
      return null;
    }
    if (wrappedPersistentDiskSettings == null) {
      wrappedPersistentDiskSettings = new DesktopPersistentDiskSettingsHelper(vlsi.PersistentDiskSettings, prefix + "persistentDiskSettings.", updates);
    }
    return wrappedPersistentDiskSettings;
  }

  public void setPersistentDiskSettings(DesktopPersistentDiskSettings value) {
    // Drops the cached helper so the next request wraps the new object rather than the replaced
    // one.
    vlsi.PersistentDiskSettings = value;
    wrappedPersistentDiskSettings = null;
    updates[prefix + "persistentDiskSettings"] = vlsi.PersistentDiskSettings;
  }

  public void setPersistentDiskSettingsHelper(DesktopService.DesktopPersistentDiskSettingsHelper value) {
    // As with the space reclamation branch, the argument keeps its own map. Only edits made
    // through the newly cached helper are recorded here.
    vlsi.PersistentDiskSettings = value.getDataObject();
    updates[prefix + "persistentDiskSettings"] = vlsi.PersistentDiskSettings;
    wrappedPersistentDiskSettings = new DesktopPersistentDiskSettingsHelper(
       vlsi.PersistentDiskSettings, prefix + "persistentDiskSettings.", updates);
    wrappedPersistentDiskSettings.setUpdates(updates);
  }

  /// <summary>
  /// Keys go under prefix + "nonPersistentDiskSettings.". A null property gives a null helper
  /// rather than a new object.
  /// </summary>
  public DesktopService.DesktopNonPersistentDiskSettingsHelper getNonPersistentDiskSettingsHelper() {
    if (this.vlsi.NonPersistentDiskSettings == null) {
      return null;
    }
    if (wrappedNonPersistentDiskSettings == null) {
      wrappedNonPersistentDiskSettings = new DesktopNonPersistentDiskSettingsHelper(vlsi.NonPersistentDiskSettings, prefix + "nonPersistentDiskSettings.", updates);
    }
    return wrappedNonPersistentDiskSettings;
  }

  public void setNonPersistentDiskSettings(DesktopNonPersistentDiskSettings value) {
    // After this call, a null value leaves getNonPersistentDiskSettingsHelper returning null.
    vlsi.NonPersistentDiskSettings = value;
    wrappedNonPersistentDiskSettings = null;
    updates[prefix + "nonPersistentDiskSettings"] = vlsi.NonPersistentDiskSettings;
  }

  public void setNonPersistentDiskSettingsHelper(DesktopService.DesktopNonPersistentDiskSettingsHelper value) {
    // A null argument throws on getDataObject before any field or map entry changes.
    vlsi.NonPersistentDiskSettings = value.getDataObject();
    updates[prefix + "nonPersistentDiskSettings"] = vlsi.NonPersistentDiskSettings;
    wrappedNonPersistentDiskSettings = new DesktopNonPersistentDiskSettingsHelper(
       vlsi.NonPersistentDiskSettings, prefix + "nonPersistentDiskSettings.", updates);
    wrappedNonPersistentDiskSettings.setUpdates(updates);
  }

  } //End of DesktopViewComposerStorageSettingsHelper

        public partial class DesktopVirtualCenterProvisioningDataHelper {
         /// <summary>
         /// This class has the same three fields, with the same types and names, as the state held
         /// by each helper above.
         /// </summary>
         private DesktopVirtualCenterProvisioningData vlsi;
         public IDictionary<string, object> updates;
         private string prefix;
      }//End of DesktopVirtualCenterProvisioningDataHelper

   }//End of DesktopService
}
