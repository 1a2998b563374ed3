/*
 * Builds and reads persistent-disk requests through helper classes and passes disk operations to
 * service.PersistentDisk. Each helper wraps one data object. Its setters assign a field and record
 * the new value in an updates map under the helper's prefix plus the field name; fields that have
 * only getters are never recorded. PersistentDiskInfoHelper hands its map to nested general and
 * storage helpers with the prefixes "general." and "storage.", so one map gathers edits from every
 * level. read wraps a fetched disk with an empty map, callers change it through the helpers, and
 * update sends the gathered map, keyed by the disk's Id, only when the map holds entries.
 */
namespace EvteTo.Hv {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using EvteTo.Vim;
  
public class PersistentDiskService {
   public PersistentDiskSpecHelper getPersistentDiskSpecHelper() {
      return new PersistentDiskSpecHelper();
   }
   /// <summary>
   /// Wraps a creation spec. Each setter records its field, so the map lists which of the four
   /// fields were assigned, even when a value was set to null.
   /// </summary>
   public class PersistentDiskSpecHelper {
      private PersistentDiskSpec vlsi;

      private string prefix;

      /// <summary>
      /// This is a public field, and a parent helper may pass in its own map, so keys written here
      /// can sit beside the parent's keys.
      /// </summary>
      public IDictionary<string, object> updates;

      public PersistentDiskSpecHelper() : this(create(), null, null) {
}
      public PersistentDiskSpecHelper(PersistentDiskSpec vlsi) : this(vlsi, null, null) {
}
      /// <summary>
      /// A null prefix becomes "" and a null map becomes a new dictionary. The data object is
      /// stored as given, so a null object makes every getter and setter throw.
      /// </summary>
      public PersistentDiskSpecHelper(PersistentDiskSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskSpec create() {
         PersistentDiskSpec vlsi = new PersistentDiskSpec();
         return vlsi;
      }
      /// <summary>
      /// Only later setter calls use the new map. Entries already in the old map stay there and are
      /// not moved.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskSpec getDataObject() {
         return vlsi;
      }
      public VirtualDiskId getVirtualDisk() {
         return vlsi.VirtualDisk;
      }
      /// <summary>
      /// Records the value read back from the object after the assignment. Calling it twice writes
      /// the same key, so only the last value stays.
      /// </summary>
      public void setVirtualDisk(VirtualDiskId value) {
         vlsi.VirtualDisk = value;
         updates[prefix + "virtualDisk"] = vlsi.VirtualDisk;
      }
      public AccessGroupId getAccessGroup() {
         return vlsi.AccessGroup;
      }
      public void setAccessGroup(AccessGroupId value) {
         vlsi.AccessGroup = value;
         updates[prefix + "accessGroup"] = vlsi.AccessGroup;
      }
      public DesktopId getDesktop() {
         return vlsi.Desktop;
      }
      public void setDesktop(DesktopId value) {
         vlsi.Desktop = value;
         updates[prefix + "desktop"] = vlsi.Desktop;
      }
      public UserOrGroupId getUser() {
         return vlsi.User;
      }
      public void setUser(UserOrGroupId value) {
         vlsi.User = value;
         updates[prefix + "user"] = vlsi.User;
      }

   }
   public PersistentDiskGeneralDataHelper getPersistentDiskGeneralDataHelper() {
      return new PersistentDiskGeneralDataHelper();
   }
   /// <summary>
   /// Wraps the general part of a disk. When it comes from PersistentDiskInfoHelper, its keys carry
   /// the "general." prefix.
   /// </summary>
   public class PersistentDiskGeneralDataHelper {
      private PersistentDiskGeneralData vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      public PersistentDiskGeneralDataHelper() : this(create(), null, null) {
}
      public PersistentDiskGeneralDataHelper(PersistentDiskGeneralData vlsi) : this(vlsi, null, null) {
}
      /// <summary>
      /// These are readonly instance fields, not static ones, so they are reached through a helper
      /// instance. "UNATTACHED" and "DELETING" appear in both the usage group and the status group.
      /// </summary>
      public readonly string USAGE_PRIMARY = "PRIMARY";
      public readonly string USAGE_SECONDARY = "SECONDARY";
      public readonly string USAGE_UNATTACHED = "UNATTACHED";
      public readonly string USAGE_DELETING = "DELETING";
      public readonly string STATUS_IN_USE = "IN_USE";
      public readonly string STATUS_UNATTACHED = "UNATTACHED";
      public readonly string STATUS_ATTACHING = "ATTACHING";
      public readonly string STATUS_DETACHING = "DETACHING";
      public readonly string STATUS_REPLACING = "REPLACING";
      public readonly string STATUS_ARCHIVING = "ARCHIVING";
      public readonly string STATUS_DELETING = "DELETING";
      public PersistentDiskGeneralDataHelper(PersistentDiskGeneralData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskGeneralData create() {
         PersistentDiskGeneralData vlsi = new PersistentDiskGeneralData();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskGeneralData getDataObject() {
         return vlsi;
      }
      /// <summary>
      /// Name, machine, usage, status and last attached time have getters only, so this helper
      /// never records them in the map.
      /// </summary>
      public string getName() {
         return vlsi.Name;
      }
      public DesktopId getDesktop() {
         return vlsi.Desktop;
      }
      public void setDesktop(DesktopId value) {
         vlsi.Desktop = value;
         updates[prefix + "desktop"] = vlsi.Desktop;
      }
      public UserOrGroupId getUser() {
         return vlsi.User;
      }
      public void setUser(UserOrGroupId value) {
         vlsi.User = value;
         updates[prefix + "user"] = vlsi.User;
      }
      public MachineId getMachine() {
         return vlsi.Machine;
      }
      public AccessGroupId getAccessGroup() {
         return vlsi.AccessGroup;
      }
      public void setAccessGroup(AccessGroupId value) {
         vlsi.AccessGroup = value;
         updates[prefix + "accessGroup"] = vlsi.AccessGroup;
      }
      public string getUsage() {
         return vlsi.Usage;
      }
      public string getStatus() {
         return vlsi.Status;
      }
      public DateTime? getLastAttachedTime() {
         return vlsi.LastAttachedTime;
      }

   }
   public PersistentDiskStorageDataHelper getPersistentDiskStorageDataHelper() {
      return new PersistentDiskStorageDataHelper();
   }
   /// <summary>
   /// Has no setters, so it never writes to its map. Storage changes are recorded as a whole
   /// through setStorage or setStorageHelper on the info helper.
   /// </summary>
   public class PersistentDiskStorageDataHelper {
      private PersistentDiskStorageData vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      public PersistentDiskStorageDataHelper() : this(create(), null, null) {
}
      public PersistentDiskStorageDataHelper(PersistentDiskStorageData vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskStorageDataHelper(PersistentDiskStorageData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskStorageData create() {
         PersistentDiskStorageData vlsi = new PersistentDiskStorageData();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskStorageData getDataObject() {
         return vlsi;
      }
      public VirtualCenterId getVirtualCenter() {
         return vlsi.VirtualCenter;
      }
      public string getDatastoreName() {
         return vlsi.DatastoreName;
      }
      public long? getCapacityMB() {
         return vlsi.CapacityMB;
      }

   }
   /// <summary>
   /// Each spec helper below follows one pattern: create() makes an empty spec, setters record keys
   /// under the prefix, and getDataObject hands the spec to the matching service call.
   /// </summary>
   public PersistentDiskDeleteSpecHelper getPersistentDiskDeleteSpecHelper() {
      return new PersistentDiskDeleteSpecHelper();
   }
   public class PersistentDiskDeleteSpecHelper {
      private PersistentDiskDeleteSpec vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      /// <summary>
      /// This is static and true, but create() never assigns DeleteFromDisk, so the helper does not
      /// apply this value by itself.
      /// </summary>
      public static readonly bool DEFAULT_DELETE_FROM_DISK = true;
      public PersistentDiskDeleteSpecHelper() : this(create(), null, null) {
}
      public PersistentDiskDeleteSpecHelper(PersistentDiskDeleteSpec vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskDeleteSpecHelper(PersistentDiskDeleteSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskDeleteSpec create() {
         PersistentDiskDeleteSpec vlsi = new PersistentDiskDeleteSpec();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskDeleteSpec getDataObject() {
         return vlsi;
      }
      public bool? getDeleteFromDisk() {
         return vlsi.DeleteFromDisk;
      }
      /// <summary>
      /// Accepts null, and a null value is still recorded as an entry under "deleteFromDisk".
      /// </summary>
      public void setDeleteFromDisk(bool? value) {
         vlsi.DeleteFromDisk = value;
         updates[prefix + "deleteFromDisk"] = vlsi.DeleteFromDisk;
      }

   }
   public PersistentDiskRecreateMachineSpecHelper getPersistentDiskRecreateMachineSpecHelper() {
      return new PersistentDiskRecreateMachineSpecHelper();
   }
   public class PersistentDiskRecreateMachineSpecHelper {
      private PersistentDiskRecreateMachineSpec vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      public PersistentDiskRecreateMachineSpecHelper() : this(create(), null, null) {
}
      public PersistentDiskRecreateMachineSpecHelper(PersistentDiskRecreateMachineSpec vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskRecreateMachineSpecHelper(PersistentDiskRecreateMachineSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskRecreateMachineSpec create() {
         PersistentDiskRecreateMachineSpec vlsi = new PersistentDiskRecreateMachineSpec();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskRecreateMachineSpec getDataObject() {
         return vlsi;
      }
      public string getMachineName() {
         return vlsi.MachineName;
      }
      /// <summary>
      /// Records the value under "machineName", including a null name.
      /// </summary>
      public void setMachineName(string value) {
         vlsi.MachineName = value;
         updates[prefix + "machineName"] = vlsi.MachineName;
      }

   }
   public PersistentDiskAttachSpecHelper getPersistentDiskAttachSpecHelper() {
      return new PersistentDiskAttachSpecHelper();
   }
   public class PersistentDiskAttachSpecHelper {
      private PersistentDiskAttachSpec vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      public PersistentDiskAttachSpecHelper() : this(create(), null, null) {
}
      public PersistentDiskAttachSpecHelper(PersistentDiskAttachSpec vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskAttachSpecHelper(PersistentDiskAttachSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskAttachSpec create() {
         PersistentDiskAttachSpec vlsi = new PersistentDiskAttachSpec();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskAttachSpec getDataObject() {
         return vlsi;
      }
      public MachineId getMachine() {
         return vlsi.Machine;
      }
      /// <summary>
      /// The attach spec carries only a machine id. The disk id goes separately, as the id argument
      /// of PersistentDisk_Attach.
      /// </summary>
      public void setMachine(MachineId value) {
         vlsi.Machine = value;
         updates[prefix + "machine"] = vlsi.Machine;
      }

   }
   public PersistentDiskDetachSpecHelper getPersistentDiskDetachSpecHelper() {
      return new PersistentDiskDetachSpecHelper();
   }
   public class PersistentDiskDetachSpecHelper {
      private PersistentDiskDetachSpec vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      public PersistentDiskDetachSpecHelper() : this(create(), null, null) {
}
      public PersistentDiskDetachSpecHelper(PersistentDiskDetachSpec vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskDetachSpecHelper(PersistentDiskDetachSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskDetachSpec create() {
         PersistentDiskDetachSpec vlsi = new PersistentDiskDetachSpec();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskDetachSpec getDataObject() {
         return vlsi;
      }
      public DatastorePathId getArchiveDatastorePath() {
         return vlsi.ArchiveDatastorePath;
      }
      public void setArchiveDatastorePath(DatastorePathId value) {
         vlsi.ArchiveDatastorePath = value;
         updates[prefix + "archiveDatastorePath"] = vlsi.ArchiveDatastorePath;
      }

   }
   public PersistentDiskReplaceSpecHelper getPersistentDiskReplaceSpecHelper() {
      return new PersistentDiskReplaceSpecHelper();
   }
   public class PersistentDiskReplaceSpecHelper {
      private PersistentDiskReplaceSpec vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      public PersistentDiskReplaceSpecHelper() : this(create(), null, null) {
}
      public PersistentDiskReplaceSpecHelper(PersistentDiskReplaceSpec vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskReplaceSpecHelper(PersistentDiskReplaceSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskReplaceSpec create() {
         PersistentDiskReplaceSpec vlsi = new PersistentDiskReplaceSpec();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskReplaceSpec getDataObject() {
         return vlsi;
      }
      public MachineId getMachine() {
         return vlsi.Machine;
      }
      /// <summary>
      /// Machine and archive path are recorded separately, so setting only one of them leaves the
      /// other key out of the map.
      /// </summary>
      public void setMachine(MachineId value) {
         vlsi.Machine = value;
         updates[prefix + "machine"] = vlsi.Machine;
      }
      public DatastorePathId getArchiveDatastorePath() {
         return vlsi.ArchiveDatastorePath;
      }
      public void setArchiveDatastorePath(DatastorePathId value) {
         vlsi.ArchiveDatastorePath = value;
         updates[prefix + "archiveDatastorePath"] = vlsi.ArchiveDatastorePath;
      }

   }
   public PersistentDiskInfoHelper getPersistentDiskInfoHelper() {
      return new PersistentDiskInfoHelper();
   }
   public class PersistentDiskInfoHelper {
      private PersistentDiskInfo vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      /// <summary>
      /// Cached wrappers for the nested parts. Each one stays until the matching set method drops
      /// or replaces it, and each shares this helper's map.
      /// </summary>
      private PersistentDiskGeneralDataHelper wrappedGeneral = null;

      private PersistentDiskStorageDataHelper wrappedStorage = null;

      public PersistentDiskInfoHelper() : this(create(), null, null) {
}
      public PersistentDiskInfoHelper(PersistentDiskInfo vlsi) : this(vlsi, null, null) {
}
      public PersistentDiskInfoHelper(PersistentDiskInfo vlsi, string prefix, IDictionary<string, object> updates) {
         // No nested wrappers are built here; the get-helper methods create them when first asked.
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PersistentDiskInfo create() {
         // Both nested parts are created up front, so the nested helper getters return wrappers on
         // a new helper. Id is left unset.
         PersistentDiskInfo vlsi = new PersistentDiskInfo() {General = PersistentDiskGeneralDataHelper.create(), Storage = PersistentDiskStorageDataHelper.create()};
         return vlsi;
      }
      /// <summary>
      /// Chains to the parameterless constructor, so the info object gets new general and storage
      /// parts and an empty map. The Id is assigned directly and is not recorded as an update.
      /// </summary>
      public PersistentDiskInfoHelper(PersistentDiskId id) : this(
          ) {
         vlsi.Id = id;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PersistentDiskInfo getDataObject() {
         return vlsi;
      }
      public PersistentDiskId getId() {
         return vlsi.Id;
      }
      /// <summary>
      /// Unlike the id constructor, this records the id under "id", so update sends it as a change.
      /// </summary>
      public void setId(PersistentDiskId value) {
         vlsi.Id = value;
         updates[prefix + "id"] = vlsi.Id;
      }
      /// <summary>
      /// Example: on a helper with prefix "", calling getGeneralHelper().setDesktop(d) writes d
      /// into the shared map under "general.desktop".
      /// </summary>
      public PersistentDiskGeneralDataHelper getGeneralHelper() {
         if (vlsi.General == null) {
            return null;
         }
         if (wrappedGeneral == null) {
            // Built once over the current General object, and later calls return the same wrapper.
            // It keeps the map in use at that moment even if setUpdates later replaces this
            // helper's map.
            wrappedGeneral = new PersistentDiskGeneralDataHelper(vlsi.General, prefix + "general.", updates);
         }
         return wrappedGeneral;
      }
      /// <summary>
      /// Replaces the whole general part and drops the cached wrapper, so the next call wraps the
      /// new object.
      /// </summary>
      public void setGeneral(PersistentDiskGeneralData value) {
         // The cache is dropped before the value is recorded. After a null value, getGeneralHelper
         // returns null.
         vlsi.General = value;
         wrappedGeneral = null;
         updates[prefix + "general"] = vlsi.General;
      }
      /// <summary>
      /// Caches a new helper over the given helper's object under "general." on this map; a null
      /// value throws.
      /// </summary>
      public void setGeneralHelper(PersistentDiskGeneralDataHelper value) {
         // Takes only the given helper's object, not its map or prefix. Edits already recorded in
         // that helper's own map are not copied into this one.
         vlsi.General = value.getDataObject();
         updates[prefix + "general"] = vlsi.General;
         wrappedGeneral = new PersistentDiskGeneralDataHelper(vlsi.General, prefix + "general.", updates);
         wrappedGeneral.setUpdates(updates);
      }
      /// <summary>
      /// Returns null and caches nothing when Storage is unset, for example after setStorage(null).
      /// </summary>
      public PersistentDiskStorageDataHelper getStorageHelper() {
         if (vlsi.Storage == null) {
            return null;
         }
         if (wrappedStorage == null) {
            // Shares this helper's map under the "storage." prefix, though the storage helper
            // itself has no setters that write to it.
            wrappedStorage = new PersistentDiskStorageDataHelper(vlsi.Storage, prefix + "storage.", updates);
         }
         return wrappedStorage;
      }
      /// <summary>
      /// Replaces the storage part and drops the cached wrapper; the next call wraps the new one.
      /// </summary>
      public void setStorage(PersistentDiskStorageData value) {
         vlsi.Storage = value;
         wrappedStorage = null;
         updates[prefix + "storage"] = vlsi.Storage;
      }
      /// <summary>
      /// Caches a new helper over the given helper's object on this map; a null value throws.
      /// </summary>
      public void setStorageHelper(PersistentDiskStorageDataHelper value) {
         // value.getDataObject() runs first, so a null helper throws before anything is assigned
         // or recorded.
         vlsi.Storage = value.getDataObject();
         updates[prefix + "storage"] = vlsi.Storage;
         wrappedStorage = new PersistentDiskStorageDataHelper(vlsi.Storage, prefix + "storage.", updates);
         wrappedStorage.setUpdates(updates);
      }

   }
   /// <summary>
   /// Returns null when the get call yields null. Otherwise the helper starts with an empty map, so
   /// update sends only changes made after reading.
   /// </summary>
   public PersistentDiskInfoHelper read(Services service, PersistentDiskId entityId) {
         PersistentDiskInfo entity = PersistentDisk_Get(service, entityId);
         if (entity == null) {
            return null;
         }
         return new PersistentDiskInfoHelper(entity);
      }

   /// <summary>
   /// An empty map skips the remote call entirely. The map is not cleared after sending, so a
   /// second update call resends the same entries. The id comes from the data object, as set by
   /// read, the id constructor or setId.
   /// </summary>
   public void update(Services service, PersistentDiskInfoHelper client) {
         if (client.updates.Count != 0) {
            // The nested keys, such as "general.desktop", are handed to ClientUtils.getUpdates
            // exactly as they were recorded.
            MapEntry[] updates = ClientUtils.getUpdates(client.updates);
            PersistentDisk_Update(service, client.getDataObject().Id, updates);
         }
      }

   /// <summary>
   /// Like the methods below, this passes its arguments unchanged to service.PersistentDisk and
   /// returns that result.
   /// </summary>
   public PersistentDiskId PersistentDisk_Create(Services service, PersistentDiskSpec spec) {
         return service.PersistentDisk.PersistentDisk_Create(spec);
      }

   public PersistentDiskInfo PersistentDisk_Get(Services service, PersistentDiskId id) {
         return service.PersistentDisk.PersistentDisk_Get(id);
      }

   public void PersistentDisk_Update(Services service, PersistentDiskId id, MapEntry[] updates) {
         service.PersistentDisk.PersistentDisk_Update(id, updates);
      }

   /// <summary>
   /// Delete, attach, detach and replace take a spec object. A spec built through a helper is
   /// passed with getDataObject, and the helper's map is not sent.
   /// </summary>
   public void PersistentDisk_Delete(Services service, PersistentDiskId id, PersistentDiskDeleteSpec spec) {
         service.PersistentDisk.PersistentDisk_Delete(id, spec);
      }

   /// <summary>
   /// Returns the machine id from the remote call; this class does nothing further with it.
   /// </summary>
   public MachineId PersistentDisk_RecreateMachine(Services service, PersistentDiskId id, PersistentDiskRecreateMachineSpec spec) {
         return service.PersistentDisk.PersistentDisk_RecreateMachine(id, spec);
      }

   public void PersistentDisk_Attach(Services service, PersistentDiskId id, PersistentDiskAttachSpec spec) {
         service.PersistentDisk.PersistentDisk_Attach(id, spec);
      }

   public void PersistentDisk_Detach(Services service, PersistentDiskId id, PersistentDiskDetachSpec spec) {
         service.PersistentDisk.PersistentDisk_Detach(id, spec);
      }

   public void PersistentDisk_Replace(Services service, PersistentDiskId id, PersistentDiskReplaceSpec spec) {
         service.PersistentDisk.PersistentDisk_Replace(id, spec);
      }

   /// <summary>
   /// Type and Value are both "PersistentDisk", whatever disk id is involved.
   /// </summary>
   public ManagedObjectReference getMob() {
      return new ManagedObjectReference() {Type = "PersistentDisk", Value = "PersistentDisk"};
   }}
}
