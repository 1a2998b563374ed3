namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;
   using System.Net.Security;
   using System.Security.Cryptography.X509Certificates;
   using System.ServiceModel;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Groups the record helpers for entitled users or groups, the factory methods that create them,
   /// and the calls that fetch records from the service by identifier.
   /// </summary>
   public class EntitledUserOrGroupService {
      /// <summary>
      /// This class is used to create and access data objects of type
      /// EntitledUserOrGroupUserSessionData.
      /// </summary>
      public class EntitledUserOrGroupUserSessionDataHelper {
         private EntitledUserOrGroupUserSessionData vlsi;

         /// <summary>
         /// Never null after construction. It is empty for a top-level helper and ends in a dot for
         /// a nested one, such as "sessionData.".
         /// </summary>
         private string prefix;
         /// <value>
         /// Map of field names to values, which match the State passed in.
         /// </value>
         public IDictionary<string, Object> updates;

         /// <summary>
         /// Constructor for the helper.
         /// </summary>
         public EntitledUserOrGroupUserSessionDataHelper() 
            : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupUserSessionDataHelper(EntitledUserOrGroupUserSessionData vlsi) 
            : this(vlsi, null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupUserSessionDataHelper(
                                     EntitledUserOrGroupUserSessionData vlsi, string prefix, 
                                     IDictionary<string, object> updates) {
            // The record is held by reference, not copied. Changes made through this helper show
            // up in any other holder of the same object.
            this.vlsi = vlsi;
            // A null prefix becomes empty, so keys can be built by plain concatenation without a
            // null check.
            this.prefix = prefix == null ? "" : prefix;
            // A caller-supplied map is shared, not copied. This lets a parent helper and its
            // nested helpers collect every change in one map.
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Create a instance of type EntitledUserOrGroupUserSessionData.
         /// </summary>
         public static EntitledUserOrGroupUserSessionData create() {
            EntitledUserOrGroupUserSessionData data = new EntitledUserOrGroupUserSessionData();
            return data;
         }

         /// <summary>
         /// Rebinds this helper to another map. Entries already recorded stay in the old map, and
         /// only later setter calls go to the new one. A null argument gives a fresh empty map
         /// instead of null.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Return the underlying data object being used by the helper to create a data object
         /// of the type EntitledUserOrGroupUserSessionData.
         /// </summary>
         public EntitledUserOrGroupUserSessionData getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the current value of the DesktopLocalSessionCount field.
         /// <p>
         /// The count of desktop local sessions for this Entitled User or Group.
         /// </p>
         /// </summary>
         public int getDesktopLocalSessionCount() {
            // The count is read as stored. It is not derived from the session list, so the two can
            // differ.
            return vlsi.DesktopLocalSessionCount;
         }

         /// <summary>
         /// Returns the current value of the DesktopLocalSessions field.
         /// <p>
         /// The set of desktop local session IDs for this Entitled User or Group.
         /// </p>
         /// </summary>
         public List<SessionId> getDesktopLocalSessions() {
            // Always returns a new list, so adding to or removing from the result does not change
            // the record. The items themselves are the record's own references.
            List<SessionId> data = new List<SessionId>();
            // An absent array is reported as an empty list, never null. Callers cannot tell absent
            // from empty this way.
            if (vlsi.DesktopLocalSessions == null) {
               return data;
            }
            foreach (SessionId item in vlsi.DesktopLocalSessions) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Returns the current value of the ApplicationLocalSessionCount field.
         /// <p>
         /// The count of application local sessions for this Entitled User or Group.
         /// </p>
         /// </summary>
         public int getApplicationLocalSessionCount() {
            return vlsi.ApplicationLocalSessionCount;
         }

         /// <summary>
         /// Returns the current value of the ApplicationLocalSessions field.
         /// <p>
         /// The set of application local session IDs for this Entitled User or Group.
         /// </p>
         /// </summary>
         public List<SessionId> getApplicationLocalSessions() {
            // Same contract as getDesktopLocalSessions: a new list, empty when the array is
            // absent, with order and duplicates kept.
            List<SessionId> data = new List<SessionId>();
            if (vlsi.ApplicationLocalSessions == null) {
               return data;
            }
            foreach (SessionId item in vlsi.ApplicationLocalSessions) {
               data.Add(item);
            }
            return data;
         }
      }
      /// <summary>
      /// This class is used to create and access data objects of type
      /// EntitledUserOrGroupLocallyEntitledData.
      /// </summary>
      public class EntitledUserOrGroupLocallyEntitledDataHelper {
         /// <summary>
         /// Always the same object that getDataObject returns.
         /// </summary>
         private EntitledUserOrGroupLocallyEntitledData vlsi;

         private string prefix;
         /// <value>
         /// Map of field names to values, which match the State passed in.
         /// </value>
         public IDictionary<string, Object> updates;

         /// <summary>
         /// Constructor for the helper.
         /// </summary>
         public EntitledUserOrGroupLocallyEntitledDataHelper() 
            : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupLocallyEntitledDataHelper(EntitledUserOrGroupLocallyEntitledData vlsi) 
            : this(vlsi, null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupLocallyEntitledDataHelper(
                                     EntitledUserOrGroupLocallyEntitledData vlsi, string prefix, 
                                     IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Create a instance of type EntitledUserOrGroupLocallyEntitledData.
         /// </summary>
         public static EntitledUserOrGroupLocallyEntitledData create() {
            EntitledUserOrGroupLocallyEntitledData data = new EntitledUserOrGroupLocallyEntitledData();
            return data;
         }

         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Return the underlying data object being used by the helper to create a data object
         /// of the type EntitledUserOrGroupLocallyEntitledData.
         /// </summary>
         public EntitledUserOrGroupLocallyEntitledData getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the current value of the Machines field.
         /// <p>
         /// The set of machines entitled to this Entitled User or Group.
         /// </p>
         /// </summary>
         public HashSet<MachineId> getMachines() {
            // A HashSet result drops duplicate IDs that the array may hold, and its order is not
            // the array's order.
            HashSet<MachineId> data = new HashSet<MachineId>();
            if (vlsi.Machines == null) {
               return data;
            }
            foreach (MachineId item in vlsi.Machines) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the Machines field.
         /// <p>
         /// The set of machines entitled to this Entitled User or Group.
         /// </p>
         /// </summary>
         public void setMachines(HashSet<MachineId> value) {
            // A null set and an empty set are both stored as null, not as an empty array. The
            // updates map therefore records null for "no machines", and a later getMachines
            // returns an empty set.
            if ((value == null) || (value.Count == 0)) {
               vlsi.Machines = null;
            } else  {
               // The array is sized from the set's Count before copying, so every slot is filled
               // exactly once. Its order is the set's enumeration order, not insertion order.
               vlsi.Machines = new MachineId[value.Count];
               int i = 0;
               foreach (MachineId entry in value) {
                  vlsi.Machines[i] = entry;
                  i++;
               }
            }
            // Recorded after the field is written, so the map always holds the same array instance
            // as the record, or null. The key follows the prefix, for example "localData.machines"
            // under a parent.
            updates[prefix + "machines"] = vlsi.Machines;
         }

         /// <summary>
         /// Returns the current value of the PersistentDisks field.
         /// <p>
         /// The set of persistentDisks entitled to this Entitled User or Group.
         /// </p>
         /// </summary>
         public HashSet<PersistentDiskId> getPersistentDisks() {
            // Same contract as getMachines: a new set, empty when the field is absent, with
            // duplicates removed.
            HashSet<PersistentDiskId> data = new HashSet<PersistentDiskId>();
            if (vlsi.PersistentDisks == null) {
               return data;
            }
            foreach (PersistentDiskId item in vlsi.PersistentDisks) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the PersistentDisks field.
         /// <p>
         /// The set of persistentDisks entitled to this Entitled User or Group.
         /// </p>
         /// </summary>
         public void setPersistentDisks(HashSet<PersistentDiskId> value) {
            // Null or empty input clears the field to null, and that null is still recorded as an
            // update.
            if ((value == null) || (value.Count == 0)) {
               vlsi.PersistentDisks = null;
            } else  {
               vlsi.PersistentDisks = new PersistentDiskId[value.Count];
               int i = 0;
               foreach (PersistentDiskId entry in value) {
                  vlsi.PersistentDisks[i] = entry;
                  i++;
               }
            }
            // The key is the prefix plus "persistentDisks", matching the lower-camel field name
            // rather than the property name.
            updates[prefix + "persistentDisks"] = vlsi.PersistentDisks;
         }

         /// <summary>
         /// Returns the current value of the Desktops field.
         /// <p>
         /// The set of desktops entitled to this Entitled User or Group.
         /// </p>
         /// </summary>
         public HashSet<DesktopId> getDesktops() {
            // Returns a new set that is empty when the field is absent. Changing it does not touch
            // the record.
            HashSet<DesktopId> data = new HashSet<DesktopId>();
            if (vlsi.Desktops == null) {
               return data;
            }
            foreach (DesktopId item in vlsi.Desktops) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the Desktops field.
         /// <p>
         /// The set of desktops entitled to this Entitled User or Group.
         /// </p>
         /// </summary>
         public void setDesktops(HashSet<DesktopId> value) {
            // Null or empty input clears the field to null, and that null is still recorded as an
            // update.
            if ((value == null) || (value.Count == 0)) {
               vlsi.Desktops = null;
            } else  {
               vlsi.Desktops = new DesktopId[value.Count];
               int i = 0;
               foreach (DesktopId entry in value) {
                  vlsi.Desktops[i] = entry;
                  i++;
               }
            }
            // Records the same array instance, or null, that the record now holds.
            updates[prefix + "desktops"] = vlsi.Desktops;
         }

         /// <summary>
         /// Returns the current value of the DesktopUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the desktops entitled to this Entitled User or
         /// Group.
         /// </p>
         /// </summary>
         public List<UserEntitlementId> getDesktopUserEntitlements() {
            // A List result keeps the array's order and any duplicate entries, unlike the HashSet
            // getters.
            List<UserEntitlementId> data = new List<UserEntitlementId>();
            if (vlsi.DesktopUserEntitlements == null) {
               return data;
            }
            foreach (UserEntitlementId item in vlsi.DesktopUserEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the DesktopUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the desktops entitled to this Entitled User or
         /// Group.
         /// </p>
         /// </summary>
         public void setDesktopUserEntitlements(List<UserEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the array follows the list's
            // order, duplicates included.
            if ((value == null) || (value.Count == 0)) {
               vlsi.DesktopUserEntitlements = null;
            } else  {
               vlsi.DesktopUserEntitlements = new UserEntitlementId[value.Count];
               int i = 0;
               foreach (UserEntitlementId entry in value) {
                  vlsi.DesktopUserEntitlements[i] = entry;
                  i++;
               }
            }
            // Recorded even when unchanged. Each call overwrites any earlier entry for this key.
            updates[prefix + "desktopUserEntitlements"] = vlsi.DesktopUserEntitlements;
         }

         /// <summary>
         /// Returns the current value of the Applications field.
         /// <p>
         /// The set of published applications, the user/group entitled to this Entitled User or
         /// Group.
         /// </p>
         /// </summary>
         public HashSet<ApplicationId> getApplications() {
            // Returns a new set, empty when the field is absent, with duplicates removed.
            HashSet<ApplicationId> data = new HashSet<ApplicationId>();
            if (vlsi.Applications == null) {
               return data;
            }
            foreach (ApplicationId item in vlsi.Applications) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the Applications field.
         /// <p>
         /// The set of published applications, the user/group entitled to this Entitled User or
         /// Group.
         /// </p>
         /// </summary>
         public void setApplications(HashSet<ApplicationId> value) {
            // Null or empty input becomes a null field. Otherwise the array order follows the
            // set's enumeration order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.Applications = null;
            } else  {
               vlsi.Applications = new ApplicationId[value.Count];
               int i = 0;
               foreach (ApplicationId entry in value) {
                  vlsi.Applications[i] = entry;
                  i++;
               }
            }
            // The key is the prefix plus "applications".
            updates[prefix + "applications"] = vlsi.Applications;
         }

         /// <summary>
         /// Returns the current value of the ApplicationUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the applications entitled to this Entitled User or
         /// Group.
         /// </p>
         /// </summary>
         public List<UserEntitlementId> getApplicationUserEntitlements() {
            // Keeps the array's order and duplicates, and is empty when the field is absent.
            List<UserEntitlementId> data = new List<UserEntitlementId>();
            if (vlsi.ApplicationUserEntitlements == null) {
               return data;
            }
            foreach (UserEntitlementId item in vlsi.ApplicationUserEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the ApplicationUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the applications entitled to this Entitled User or
         /// Group.
         /// </p>
         /// </summary>
         public void setApplicationUserEntitlements(List<UserEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the list is copied in order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.ApplicationUserEntitlements = null;
            } else  {
               vlsi.ApplicationUserEntitlements = new UserEntitlementId[value.Count];
               int i = 0;
               foreach (UserEntitlementId entry in value) {
                  vlsi.ApplicationUserEntitlements[i] = entry;
                  i++;
               }
            }
            // Records the new array or null under the prefixed key. A later call overwrites it.
            updates[prefix + "applicationUserEntitlements"] = vlsi.ApplicationUserEntitlements;
         }

         /// <summary>
         /// Returns the current value of the UrlRedirectionSettings field.
         /// <p>
         /// The set of URL redirection settings, which the user/group entitled to this Entitled User
         /// or Group.
         /// </p>
         /// </summary>
         public HashSet<URLRedirectionId> getUrlRedirectionSettings() {
            // Returns a new set, empty when the field is absent, with duplicates removed.
            HashSet<URLRedirectionId> data = new HashSet<URLRedirectionId>();
            if (vlsi.UrlRedirectionSettings == null) {
               return data;
            }
            foreach (URLRedirectionId item in vlsi.UrlRedirectionSettings) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the UrlRedirectionSettings field.
         /// <p>
         /// The set of URL redirection settings, which the user/group entitled to this Entitled User
         /// or Group.
         /// </p>
         /// </summary>
         public void setUrlRedirectionSettings(HashSet<URLRedirectionId> value) {
            // Null or empty input becomes a null field, and that null is recorded.
            if ((value == null) || (value.Count == 0)) {
               vlsi.UrlRedirectionSettings = null;
            } else  {
               vlsi.UrlRedirectionSettings = new URLRedirectionId[value.Count];
               int i = 0;
               foreach (URLRedirectionId entry in value) {
                  vlsi.UrlRedirectionSettings[i] = entry;
                  i++;
               }
            }
            // The key is the prefix plus "urlRedirectionSettings".
            updates[prefix + "urlRedirectionSettings"] = vlsi.UrlRedirectionSettings;
         }

         /// <summary>
         /// Returns the current value of the UrlRedirectionUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for redirection settings which the user/group entitled
         /// to this Entitled User or Group.
         /// </p>
         /// </summary>
         public HashSet<UserEntitlementId> getUrlRedirectionUserEntitlements() {
            // This getter returns a HashSet, while the other per-user entitlement getters return a
            // List, so duplicate IDs are dropped here.
            HashSet<UserEntitlementId> data = new HashSet<UserEntitlementId>();
            if (vlsi.UrlRedirectionUserEntitlements == null) {
               return data;
            }
            foreach (UserEntitlementId item in vlsi.UrlRedirectionUserEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the UrlRedirectionUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for redirection settings which the user/group entitled
         /// to this Entitled User or Group.
         /// </p>
         /// </summary>
         public void setUrlRedirectionUserEntitlements(HashSet<UserEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the set is copied in enumeration
            // order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.UrlRedirectionUserEntitlements = null;
            } else  {
               vlsi.UrlRedirectionUserEntitlements = new UserEntitlementId[value.Count];
               int i = 0;
               foreach (UserEntitlementId entry in value) {
                  vlsi.UrlRedirectionUserEntitlements[i] = entry;
                  i++;
               }
            }
            // Records the new array or null under the prefixed key.
            updates[prefix + "urlRedirectionUserEntitlements"] = vlsi.UrlRedirectionUserEntitlements;
         }
      }
      /// <summary>
      /// This class is used to create and access data objects of type
      /// EntitledUserOrGroupGloballyEntitledData.
      /// </summary>
      public class EntitledUserOrGroupGloballyEntitledDataHelper {
         /// <summary>
         /// Always the same object that getDataObject returns.
         /// </summary>
         private EntitledUserOrGroupGloballyEntitledData vlsi;

         private string prefix;
         /// <value>
         /// Map of field names to values, which match the State passed in.
         /// </value>
         public IDictionary<string, Object> updates;

         /// <summary>
         /// Constructor for the helper.
         /// </summary>
         public EntitledUserOrGroupGloballyEntitledDataHelper() 
            : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupGloballyEntitledDataHelper(EntitledUserOrGroupGloballyEntitledData vlsi) 
            : this(vlsi, null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupGloballyEntitledDataHelper(
                                     EntitledUserOrGroupGloballyEntitledData vlsi, string prefix, 
                                     IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Create a instance of type EntitledUserOrGroupGloballyEntitledData.
         /// </summary>
         public static EntitledUserOrGroupGloballyEntitledData create() {
            EntitledUserOrGroupGloballyEntitledData data = new EntitledUserOrGroupGloballyEntitledData();
            return data;
         }

         /// <summary>
         /// A null argument gives a fresh empty map. Earlier entries stay in the map that was
         /// replaced.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Return the underlying data object being used by the helper to create a data object
         /// of the type EntitledUserOrGroupGloballyEntitledData.
         /// </summary>
         public EntitledUserOrGroupGloballyEntitledData getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the current value of the GlobalEntitlements field.
         /// <p>
         /// The set of global entitlements that assign resources to the Entitled User or Group.
         /// </p>
         /// </summary>
         public HashSet<GlobalEntitlementId> getGlobalEntitlements() {
            // Returns a new set, empty when the field is absent, with duplicates removed.
            HashSet<GlobalEntitlementId> data = new HashSet<GlobalEntitlementId>();
            if (vlsi.GlobalEntitlements == null) {
               return data;
            }
            foreach (GlobalEntitlementId item in vlsi.GlobalEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the GlobalEntitlements field.
         /// <p>
         /// The set of global entitlements that assign resources to the Entitled User or Group.
         /// </p>
         /// </summary>
         public void setGlobalEntitlements(HashSet<GlobalEntitlementId> value) {
            // Null or empty input becomes a null field, and that null is still recorded.
            if ((value == null) || (value.Count == 0)) {
               vlsi.GlobalEntitlements = null;
            } else  {
               vlsi.GlobalEntitlements = new GlobalEntitlementId[value.Count];
               int i = 0;
               foreach (GlobalEntitlementId entry in value) {
                  vlsi.GlobalEntitlements[i] = entry;
                  i++;
               }
            }
            // The key is the prefix plus "globalEntitlements", for example
            // "globalData.globalEntitlements" under a parent.
            updates[prefix + "globalEntitlements"] = vlsi.GlobalEntitlements;
         }

         /// <summary>
         /// Returns the current value of the GlobalUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the global entitlements entitled to this Entitled
         /// User or Group.
         /// </p>
         /// </summary>
         public List<UserEntitlementId> getGlobalUserEntitlements() {
            // Keeps the array's order and duplicates, and is empty when the field is absent.
            List<UserEntitlementId> data = new List<UserEntitlementId>();
            if (vlsi.GlobalUserEntitlements == null) {
               return data;
            }
            foreach (UserEntitlementId item in vlsi.GlobalUserEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the GlobalUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the global entitlements entitled to this Entitled
         /// User or Group.
         /// </p>
         /// </summary>
         public void setGlobalUserEntitlements(List<UserEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the list is copied in order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.GlobalUserEntitlements = null;
            } else  {
               vlsi.GlobalUserEntitlements = new UserEntitlementId[value.Count];
               int i = 0;
               foreach (UserEntitlementId entry in value) {
                  vlsi.GlobalUserEntitlements[i] = entry;
                  i++;
               }
            }
            // Records the new array or null under the prefixed key.
            updates[prefix + "globalUserEntitlements"] = vlsi.GlobalUserEntitlements;
         }

         /// <summary>
         /// Returns the current value of the GlobalApplicationEntitlements field.
         /// <p>
         /// The set of global application entitlements that assign applications to the Entitled
         /// User or Group.
         /// </p>
         /// </summary>
         public HashSet<GlobalApplicationEntitlementId> getGlobalApplicationEntitlements() {
            // Returns a new set, empty when the field is absent, with duplicates removed.
            HashSet<GlobalApplicationEntitlementId> data = new HashSet<GlobalApplicationEntitlementId>();
            if (vlsi.GlobalApplicationEntitlements == null) {
               return data;
            }
            foreach (GlobalApplicationEntitlementId item in vlsi.GlobalApplicationEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the GlobalApplicationEntitlements field.
         /// <p>
         /// The set of global application entitlements that assign applications to the Entitled
         /// User or Group.
         /// </p>
         /// </summary>
         public void setGlobalApplicationEntitlements(HashSet<GlobalApplicationEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the set is copied in enumeration
            // order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.GlobalApplicationEntitlements = null;
            } else  {
               vlsi.GlobalApplicationEntitlements = new GlobalApplicationEntitlementId[value.Count];
               int i = 0;
               foreach (GlobalApplicationEntitlementId entry in value) {
                  vlsi.GlobalApplicationEntitlements[i] = entry;
                  i++;
               }
            }
            // Records the new array or null under the prefixed key.
            updates[prefix + "globalApplicationEntitlements"] = vlsi.GlobalApplicationEntitlements;
         }

         /// <summary>
         /// Returns the current value of the GlobalUserApplicationEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the global application entitlements entitled to
         /// this Entitled User or Group.
         /// </p>
         /// </summary>
         public List<UserEntitlementId> getGlobalUserApplicationEntitlements() {
            // Keeps the array's order and duplicates, and is empty when the field is absent.
            List<UserEntitlementId> data = new List<UserEntitlementId>();
            if (vlsi.GlobalUserApplicationEntitlements == null) {
               return data;
            }
            foreach (UserEntitlementId item in vlsi.GlobalUserApplicationEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the GlobalUserApplicationEntitlements field.
         /// <p>
         /// The set of per-user entitlements for the global application entitlements entitled to
         /// this Entitled User or Group.
         /// </p>
         /// </summary>
         public void setGlobalUserApplicationEntitlements(List<UserEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the list is copied in order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.GlobalUserApplicationEntitlements = null;
            } else  {
               vlsi.GlobalUserApplicationEntitlements = new UserEntitlementId[value.Count];
               int i = 0;
               foreach (UserEntitlementId entry in value) {
                  vlsi.GlobalUserApplicationEntitlements[i] = entry;
                  i++;
               }
            }
            // Records the new array or null under the prefixed key.
            updates[prefix + "globalUserApplicationEntitlements"] = vlsi.GlobalUserApplicationEntitlements;
         }

         /// <summary>
         /// Returns the current value of the UserHomeSites field.
         /// <p>
         /// The set of user home sites for this Entitled User or Group
         /// </p>
         /// </summary>
         public List<UserHomeSiteId> getUserHomeSites() {
            // Keeps the array's order and duplicates, and is empty when the field is absent.
            List<UserHomeSiteId> data = new List<UserHomeSiteId>();
            if (vlsi.UserHomeSites == null) {
               return data;
            }
            foreach (UserHomeSiteId item in vlsi.UserHomeSites) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the UserHomeSites field.
         /// <p>
         /// The set of user home sites for this Entitled User or Group
         /// </p>
         /// </summary>
         public void setUserHomeSites(List<UserHomeSiteId> value) {
            // Null or empty input becomes a null field. Otherwise the list is copied in order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.UserHomeSites = null;
            } else  {
               vlsi.UserHomeSites = new UserHomeSiteId[value.Count];
               int i = 0;
               foreach (UserHomeSiteId entry in value) {
                  vlsi.UserHomeSites[i] = entry;
                  i++;
               }
            }
            // The key is the prefix plus "userHomeSites".
            updates[prefix + "userHomeSites"] = vlsi.UserHomeSites;
         }

         /// <summary>
         /// Returns the current value of the PodAssignments field.
         /// </summary>
         public List<PodAssignmentId> getPodAssignments() {
            // Keeps the array's order and duplicates, and is empty when the field is absent.
            List<PodAssignmentId> data = new List<PodAssignmentId>();
            if (vlsi.PodAssignments == null) {
               return data;
            }
            foreach (PodAssignmentId item in vlsi.PodAssignments) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the PodAssignments field.
         /// </summary>
         public void setPodAssignments(List<PodAssignmentId> value) {
            // Null or empty input becomes a null field. Otherwise the list is copied in order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.PodAssignments = null;
            } else  {
               vlsi.PodAssignments = new PodAssignmentId[value.Count];
               int i = 0;
               foreach (PodAssignmentId entry in value) {
                  vlsi.PodAssignments[i] = entry;
                  i++;
               }
            }
            // The key is the prefix plus "podAssignments".
            updates[prefix + "podAssignments"] = vlsi.PodAssignments;
         }

         /// <summary>
         /// Returns the current value of the UrlRedirectionSettings field.
         /// <p>
         /// The set of URL redirection settings, which the user/group entitled to this Entitled User
         /// or Group.
         /// </p>
         /// </summary>
         public HashSet<URLRedirectionId> getUrlRedirectionSettings() {
            // Returns a new set, empty when the field is absent, with duplicates removed.
            HashSet<URLRedirectionId> data = new HashSet<URLRedirectionId>();
            if (vlsi.UrlRedirectionSettings == null) {
               return data;
            }
            foreach (URLRedirectionId item in vlsi.UrlRedirectionSettings) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the UrlRedirectionSettings field.
         /// <p>
         /// The set of URL redirection settings, which the user/group entitled to this Entitled User
         /// or Group.
         /// </p>
         /// </summary>
         public void setUrlRedirectionSettings(HashSet<URLRedirectionId> value) {
            // Null or empty input becomes a null field, and that null is recorded.
            if ((value == null) || (value.Count == 0)) {
               vlsi.UrlRedirectionSettings = null;
            } else  {
               vlsi.UrlRedirectionSettings = new URLRedirectionId[value.Count];
               int i = 0;
               foreach (URLRedirectionId entry in value) {
                  vlsi.UrlRedirectionSettings[i] = entry;
                  i++;
               }
            }
            // Same key suffix as in the local helper. Under a parent, the prefix tells the two
            // apart, as in "globalData.urlRedirectionSettings" versus
            // "localData.urlRedirectionSettings".
            updates[prefix + "urlRedirectionSettings"] = vlsi.UrlRedirectionSettings;
         }

         /// <summary>
         /// Returns the current value of the UrlRedirectionUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for redirection settings which the user/group entitled
         /// to this Entitled User or Group.
         /// </p>
         /// </summary>
         public HashSet<UserEntitlementId> getUrlRedirectionUserEntitlements() {
            // Returns a new set, so duplicates in the array are dropped.
            HashSet<UserEntitlementId> data = new HashSet<UserEntitlementId>();
            if (vlsi.UrlRedirectionUserEntitlements == null) {
               return data;
            }
            foreach (UserEntitlementId item in vlsi.UrlRedirectionUserEntitlements) {
               data.Add(item);
            }
            return data;
         }

         /// <summary>
         /// Sets the value of the UrlRedirectionUserEntitlements field.
         /// <p>
         /// The set of per-user entitlements for redirection settings which the user/group entitled
         /// to this Entitled User or Group.
         /// </p>
         /// </summary>
         public void setUrlRedirectionUserEntitlements(HashSet<UserEntitlementId> value) {
            // Null or empty input becomes a null field. Otherwise the set is copied in enumeration
            // order.
            if ((value == null) || (value.Count == 0)) {
               vlsi.UrlRedirectionUserEntitlements = null;
            } else  {
               vlsi.UrlRedirectionUserEntitlements = new UserEntitlementId[value.Count];
               int i = 0;
               foreach (UserEntitlementId entry in value) {
                  vlsi.UrlRedirectionUserEntitlements[i] = entry;
                  i++;
               }
            }
            // Records the new array or null under the prefixed key.
            updates[prefix + "urlRedirectionUserEntitlements"] = vlsi.UrlRedirectionUserEntitlements;
         }
      }
      /// <summary>
      /// This class is used to create and access data objects of type
      /// EntitledUserOrGroupInfo.
      /// </summary>
      public class EntitledUserOrGroupInfoHelper {
         private EntitledUserOrGroupInfo vlsi;

         private string prefix;
         /// <value>
         /// Map of field names to values, which match the State passed in.
         /// </value>
         public IDictionary<string, Object> updates;
         /// <summary>
         /// Created on first request and then reused, so repeated calls return the same helper and
         /// share one map.
         /// </summary>
         private ADUserOrGroupService.ADUserOrGroupBaseHelper wrappedBase;

         private EntitledUserOrGroupLocallyEntitledDataHelper wrappedLocalData;

         private EntitledUserOrGroupUserSessionDataHelper wrappedSessionData;

         private EntitledUserOrGroupGloballyEntitledDataHelper wrappedGlobalData;

         /// <summary>
         /// Constructor for the helper.
         /// </summary>
         public EntitledUserOrGroupInfoHelper() 
            : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupInfoHelper(EntitledUserOrGroupInfo vlsi) 
            : this(vlsi, null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupInfoHelper(
                                     EntitledUserOrGroupInfo vlsi, string prefix, 
                                     IDictionary<string, object> updates) {
            // The helper keeps the record passed in. Whatever Base, LocalData, SessionData and
            // GlobalData it holds decide which nested helpers are non-null.
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Create a instance of type EntitledUserOrGroupInfo.
         /// </summary>
         public static EntitledUserOrGroupInfo create() {
            // Only Base is preset, so on a new record getBaseHelper is non-null while the local,
            // session and global helpers return null until their data is set.
            EntitledUserOrGroupInfo data = new EntitledUserOrGroupInfo {
                       Base = new ADUserOrGroupBase()};
            return data;
         }

         /// <summary>
         /// Constructor for the helper.
         /// Create a instance of type EntitledUserOrGroupInfo with required fields set.
         /// </summary>
         /// <param name="id">The id of the EntitledUserOrGroup this. This
         /// corresponds to the unique internal object ID used to access all
         /// APIs.</param>
         public EntitledUserOrGroupInfoHelper(UserOrGroupId id) 
            : this() {
            // The id is written straight to the record and is not added to the updates map. This
            // class has no setId.
            vlsi.Id = id;
         }

         /// <summary>
         /// A null argument gives a fresh empty map. Nested helpers that are already cached keep
         /// the map they were built with.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Return the underlying data object being used by the helper to create a data object
         /// of the type EntitledUserOrGroupInfo.
         /// </summary>
         public EntitledUserOrGroupInfo getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the current value of the Id field.
         /// <p>
         /// The id of the EntitledUserOrGroup this. This corresponds to the unique internal object
         /// ID used to access all APIs.
         /// </p>
         /// </summary>
         public UserOrGroupId getId() {
            return vlsi.Id;
         }

         /// <summary>
         /// Returns the current value of the Base field.
         /// <p>
         /// ADUserOrGroupBase basic properties information.
         /// </p>
         /// </summary>
         public ADUserOrGroupService.ADUserOrGroupBaseHelper getBaseHelper() {
            // Returns null rather than creating a Base, so callers must check before use.
            if (vlsi.Base == null) {
               return null;
            }
            if (this.wrappedBase == null) {
               // Built with prefix "base." after this helper's own prefix, so its setters record
               // keys such as "base.x" in this same map.
               this.wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return this.wrappedBase;
         }

         /// <summary>
         /// Sets the value of the Base field.
         /// <p>
         /// ADUserOrGroupBase basic properties information.
         /// </p>
         /// </summary>
         public void setBase(ADUserOrGroupBase value) {
            // Replaces the whole Base object. A helper cached earlier is dropped, so the next
            // getBaseHelper call wraps the new object.
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
         }

         /// <summary>
         /// Takes over the given helper's record and caches a new helper over it under "base." on
         /// this map. A null value throws on the first line.
         /// </summary>
         public void setBaseHelper(ADUserOrGroupService.ADUserOrGroupBaseHelper value) {
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            this.wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(
               vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the LocalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the local details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper getLocalDataHelper() {
            // Null unless LocalData is present in the record, whether fetched or set.
            if (vlsi.LocalData == null) {
               return null;
            }
            if (this.wrappedLocalData == null) {
               // The nested helper records keys under "localData.", for example
               // "localData.desktops".
               this.wrappedLocalData = new EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper(vlsi.LocalData, prefix + "localData.", updates);
            }
            return this.wrappedLocalData;
         }

         /// <summary>
         /// Sets the value of the LocalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the local details.
         /// </p>
         /// </summary>
         public void setLocalData(EntitledUserOrGroupLocallyEntitledData value) {
            // Records the whole LocalData object under "localData". Any nested "localData.*"
            // entries already in the map are kept.
            vlsi.LocalData = value;
            wrappedLocalData = null;
            updates[prefix + "localData"] = vlsi.LocalData;
         }

         /// <summary>
         /// Adopts the given helper's data object and caches a new helper over it under
         /// "localData." on this map.
         /// </summary>
         public void setLocalDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper value) {
            vlsi.LocalData = value.getDataObject();
            updates[prefix + "localData"] = vlsi.LocalData;
            this.wrappedLocalData = new EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper(
               vlsi.LocalData, prefix + "localData.", updates);
            wrappedLocalData.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the SessionData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the session details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper getSessionDataHelper() {
            // Null unless SessionData is present in the record.
            if (vlsi.SessionData == null) {
               return null;
            }
            if (this.wrappedSessionData == null) {
               // The session helper has no setters, so sharing the map only matters if its map is
               // later replaced.
               this.wrappedSessionData = new EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper(vlsi.SessionData, prefix + "sessionData.", updates);
            }
            return this.wrappedSessionData;
         }

         /// <summary>
         /// Sets the value of the SessionData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the session details.
         /// </p>
         /// </summary>
         public void setSessionData(EntitledUserOrGroupUserSessionData value) {
            // Records the whole SessionData object under "sessionData".
            vlsi.SessionData = value;
            wrappedSessionData = null;
            updates[prefix + "sessionData"] = vlsi.SessionData;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "sessionData."
         /// on this map.
         /// </summary>
         public void setSessionDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper value) {
            vlsi.SessionData = value.getDataObject();
            updates[prefix + "sessionData"] = vlsi.SessionData;
            this.wrappedSessionData = new EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper(
               vlsi.SessionData, prefix + "sessionData.", updates);
            wrappedSessionData.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the GlobalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the global details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper getGlobalDataHelper() {
            // Null unless GlobalData is present in the record.
            if (vlsi.GlobalData == null) {
               return null;
            }
            if (this.wrappedGlobalData == null) {
               // The nested helper records keys under "globalData.", for example
               // "globalData.userHomeSites".
               this.wrappedGlobalData = new EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper(vlsi.GlobalData, prefix + "globalData.", updates);
            }
            return this.wrappedGlobalData;
         }

         /// <summary>
         /// Sets the value of the GlobalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the global details.
         /// </p>
         /// </summary>
         public void setGlobalData(EntitledUserOrGroupGloballyEntitledData value) {
            // Records the whole GlobalData object under "globalData".
            vlsi.GlobalData = value;
            wrappedGlobalData = null;
            updates[prefix + "globalData"] = vlsi.GlobalData;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "globalData." on
         /// this map. A null value throws.
         /// </summary>
         public void setGlobalDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper value) {
            vlsi.GlobalData = value.getDataObject();
            updates[prefix + "globalData"] = vlsi.GlobalData;
            this.wrappedGlobalData = new EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper(
               vlsi.GlobalData, prefix + "globalData.", updates);
            wrappedGlobalData.setUpdates(updates);
         }

      }
      /// <summary>
      /// This class is used to create and access data objects of type
      /// EntitledUserOrGroupLocalSummaryView.
      /// </summary>
      public class EntitledUserOrGroupLocalSummaryViewHelper {
         private EntitledUserOrGroupLocalSummaryView vlsi;

         private string prefix;
         /// <value>
         /// Map of field names to values, which match the State passed in.
         /// </value>
         public IDictionary<string, Object> updates;
         private ADUserOrGroupService.ADUserOrGroupBaseHelper wrappedBase;

         private EntitledUserOrGroupLocallyEntitledDataHelper wrappedLocalData;

         private EntitledUserOrGroupUserSessionDataHelper wrappedSessionData;

         /// <summary>
         /// Constructor for the helper.
         /// </summary>
         public EntitledUserOrGroupLocalSummaryViewHelper() 
            : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupLocalSummaryViewHelper(EntitledUserOrGroupLocalSummaryView vlsi) 
            : this(vlsi, null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupLocalSummaryViewHelper(
                                     EntitledUserOrGroupLocalSummaryView vlsi, string prefix, 
                                     IDictionary<string, object> updates) {
            // The record passed in is kept by reference and decides which nested helpers are
            // non-null.
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Create a instance of type EntitledUserOrGroupLocalSummaryView.
         /// </summary>
         public static EntitledUserOrGroupLocalSummaryView create() {
            // Base and LocalData are both preset, so on a new view getBaseHelper and
            // getLocalDataHelper are non-null while getSessionDataHelper returns null.
            EntitledUserOrGroupLocalSummaryView data = new EntitledUserOrGroupLocalSummaryView {
                       Base = new ADUserOrGroupBase(),
                       LocalData = EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper.create()};
            return data;
         }

         /// <summary>
         /// A null argument gives a fresh empty map. Cached nested helpers keep their old map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Return the underlying data object being used by the helper to create a data object
         /// of the type EntitledUserOrGroupLocalSummaryView.
         /// </summary>
         public EntitledUserOrGroupLocalSummaryView getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the current value of the Id field.
         /// <p>
         /// Entitled User or Group ID.
         /// </p>
         /// </summary>
         public UserOrGroupId getId() {
            return vlsi.Id;
         }

         /// <summary>
         /// Sets the value of the Id field.
         /// <p>
         /// Entitled User or Group ID.
         /// </p>
         /// </summary>
         public void setId(UserOrGroupId value) {
            // Unlike the info helper, this view records id changes under the prefixed key "id".
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }

         /// <summary>
         /// Returns the current value of the Base field.
         /// <p>
         /// ADUserOrGroupBase basic properties information.
         /// </p>
         /// </summary>
         public ADUserOrGroupService.ADUserOrGroupBaseHelper getBaseHelper() {
            // Returns null rather than creating a Base.
            if (vlsi.Base == null) {
               return null;
            }
            if (this.wrappedBase == null) {
               // Created once with prefix "base." and cached for later calls.
               this.wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return this.wrappedBase;
         }

         /// <summary>
         /// Sets the value of the Base field.
         /// <p>
         /// ADUserOrGroupBase basic properties information.
         /// </p>
         /// </summary>
         public void setBase(ADUserOrGroupBase value) {
            // Replaces the whole Base object and records it under "base".
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "base." on this
         /// map. A null value throws.
         /// </summary>
         public void setBaseHelper(ADUserOrGroupService.ADUserOrGroupBaseHelper value) {
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            this.wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(
               vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the LocalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the local details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper getLocalDataHelper() {
            // Non-null on a newly created view, because create presets LocalData.
            if (vlsi.LocalData == null) {
               return null;
            }
            if (this.wrappedLocalData == null) {
               // Keys from the nested helper start with "localData.".
               this.wrappedLocalData = new EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper(vlsi.LocalData, prefix + "localData.", updates);
            }
            return this.wrappedLocalData;
         }

         /// <summary>
         /// Sets the value of the LocalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the local details.
         /// </p>
         /// </summary>
         public void setLocalData(EntitledUserOrGroupLocallyEntitledData value) {
            // Passing null clears LocalData and drops a cached helper, so later getLocalDataHelper
            // calls return null.
            vlsi.LocalData = value;
            wrappedLocalData = null;
            updates[prefix + "localData"] = vlsi.LocalData;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "localData." on
         /// this map.
         /// </summary>
         public void setLocalDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper value) {
            vlsi.LocalData = value.getDataObject();
            updates[prefix + "localData"] = vlsi.LocalData;
            this.wrappedLocalData = new EntitledUserOrGroupService.EntitledUserOrGroupLocallyEntitledDataHelper(
               vlsi.LocalData, prefix + "localData.", updates);
            wrappedLocalData.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the SessionData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the session details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper getSessionDataHelper() {
            // Null unless SessionData is present in the view.
            if (vlsi.SessionData == null) {
               return null;
            }
            if (this.wrappedSessionData == null) {
               // Created once with prefix "sessionData." and cached.
               this.wrappedSessionData = new EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper(vlsi.SessionData, prefix + "sessionData.", updates);
            }
            return this.wrappedSessionData;
         }

         /// <summary>
         /// Sets the value of the SessionData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the session details.
         /// </p>
         /// </summary>
         public void setSessionData(EntitledUserOrGroupUserSessionData value) {
            // Records the whole SessionData object under "sessionData".
            vlsi.SessionData = value;
            wrappedSessionData = null;
            updates[prefix + "sessionData"] = vlsi.SessionData;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "sessionData."
         /// on this map.
         /// </summary>
         public void setSessionDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper value) {
            vlsi.SessionData = value.getDataObject();
            updates[prefix + "sessionData"] = vlsi.SessionData;
            this.wrappedSessionData = new EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper(
               vlsi.SessionData, prefix + "sessionData.", updates);
            wrappedSessionData.setUpdates(updates);
         }

      }
      /// <summary>
      /// This class is used to create and access data objects of type
      /// EntitledUserOrGroupGlobalSummaryView.
      /// </summary>
      public class EntitledUserOrGroupGlobalSummaryViewHelper {
         private EntitledUserOrGroupGlobalSummaryView vlsi;

         private string prefix;
         /// <value>
         /// Map of field names to values, which match the State passed in.
         /// </value>
         public IDictionary<string, Object> updates;
         private ADUserOrGroupService.ADUserOrGroupBaseHelper wrappedBase;

         private EntitledUserOrGroupGloballyEntitledDataHelper wrappedGlobalData;

         private EntitledUserOrGroupUserSessionDataHelper wrappedSessionData;

         /// <summary>
         /// Constructor for the helper.
         /// </summary>
         public EntitledUserOrGroupGlobalSummaryViewHelper() 
            : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupGlobalSummaryViewHelper(EntitledUserOrGroupGlobalSummaryView vlsi) 
            : this(vlsi, null, null) {
         }

         /// <summary>
         /// Constructor for the helper used internally.
         /// </summary>
         public EntitledUserOrGroupGlobalSummaryViewHelper(
                                     EntitledUserOrGroupGlobalSummaryView vlsi, string prefix, 
                                     IDictionary<string, object> updates) {
            // The record passed in is kept by reference and decides which nested helpers are
            // non-null.
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Create a instance of type EntitledUserOrGroupGlobalSummaryView.
         /// </summary>
         public static EntitledUserOrGroupGlobalSummaryView create() {
            // Base and GlobalData are both preset, so their helpers are non-null on a new view
            // while session data starts absent.
            EntitledUserOrGroupGlobalSummaryView data = new EntitledUserOrGroupGlobalSummaryView {
                       Base = new ADUserOrGroupBase(),
                       GlobalData = EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper.create()};
            return data;
         }

         /// <summary>
         /// A null argument gives a fresh empty map. Cached nested helpers keep their old map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Return the underlying data object being used by the helper to create a data object
         /// of the type EntitledUserOrGroupGlobalSummaryView.
         /// </summary>
         public EntitledUserOrGroupGlobalSummaryView getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the current value of the Id field.
         /// <p>
         /// Entitled User or Group ID.
         /// </p>
         /// </summary>
         public UserOrGroupId getId() {
            return vlsi.Id;
         }

         /// <summary>
         /// Sets the value of the Id field.
         /// <p>
         /// Entitled User or Group ID.
         /// </p>
         /// </summary>
         public void setId(UserOrGroupId value) {
            // Records the id change under the prefixed key "id".
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }

         /// <summary>
         /// Returns the current value of the Base field.
         /// <p>
         /// ADUserOrGroupBase basic properties information.
         /// </p>
         /// </summary>
         public ADUserOrGroupService.ADUserOrGroupBaseHelper getBaseHelper() {
            // Returns null rather than creating a Base.
            if (vlsi.Base == null) {
               return null;
            }
            if (this.wrappedBase == null) {
               // Created once with prefix "base." and cached.
               this.wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return this.wrappedBase;
         }

         /// <summary>
         /// Sets the value of the Base field.
         /// <p>
         /// ADUserOrGroupBase basic properties information.
         /// </p>
         /// </summary>
         public void setBase(ADUserOrGroupBase value) {
            // Replaces the whole Base object and records it under "base".
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "base." on this
         /// map. A null value throws.
         /// </summary>
         public void setBaseHelper(ADUserOrGroupService.ADUserOrGroupBaseHelper value) {
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            this.wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(
               vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the GlobalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the global details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper getGlobalDataHelper() {
            // Non-null on a newly created view, because create presets GlobalData.
            if (vlsi.GlobalData == null) {
               return null;
            }
            if (this.wrappedGlobalData == null) {
               // Keys from the nested helper start with "globalData.".
               this.wrappedGlobalData = new EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper(vlsi.GlobalData, prefix + "globalData.", updates);
            }
            return this.wrappedGlobalData;
         }

         /// <summary>
         /// Sets the value of the GlobalData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the global details.
         /// </p>
         /// </summary>
         public void setGlobalData(EntitledUserOrGroupGloballyEntitledData value) {
            // Passing null clears GlobalData. An already cached helper is dropped, so
            // getGlobalDataHelper then returns null.
            vlsi.GlobalData = value;
            wrappedGlobalData = null;
            updates[prefix + "globalData"] = vlsi.GlobalData;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "globalData." on
         /// this map.
         /// </summary>
         public void setGlobalDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper value) {
            vlsi.GlobalData = value.getDataObject();
            updates[prefix + "globalData"] = vlsi.GlobalData;
            this.wrappedGlobalData = new EntitledUserOrGroupService.EntitledUserOrGroupGloballyEntitledDataHelper(
               vlsi.GlobalData, prefix + "globalData.", updates);
            wrappedGlobalData.setUpdates(updates);
         }

         /// <summary>
         /// Returns the current value of the SessionData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the session details.
         /// </p>
         /// </summary>
         public EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper getSessionDataHelper() {
            // Null unless SessionData is present in the view.
            if (vlsi.SessionData == null) {
               return null;
            }
            if (this.wrappedSessionData == null) {
               // Created once with prefix "sessionData." and cached.
               this.wrappedSessionData = new EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper(vlsi.SessionData, prefix + "sessionData.", updates);
            }
            return this.wrappedSessionData;
         }

         /// <summary>
         /// Sets the value of the SessionData field.
         /// <p>
         /// This property is optional. It will be set if a user requests the session details.
         /// </p>
         /// </summary>
         public void setSessionData(EntitledUserOrGroupUserSessionData value) {
            // Records the whole SessionData object under "sessionData".
            vlsi.SessionData = value;
            wrappedSessionData = null;
            updates[prefix + "sessionData"] = vlsi.SessionData;
         }

         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under "sessionData."
         /// on this map.
         /// </summary>
         public void setSessionDataHelper(EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper value) {
            vlsi.SessionData = value.getDataObject();
            updates[prefix + "sessionData"] = vlsi.SessionData;
            this.wrappedSessionData = new EntitledUserOrGroupService.EntitledUserOrGroupUserSessionDataHelper(
               vlsi.SessionData, prefix + "sessionData.", updates);
            wrappedSessionData.setUpdates(updates);
         }

      }
      /// <summary>
      /// Each factory call returns a new helper with its own empty map and a new record.
      /// </summary>
      public EntitledUserOrGroupUserSessionDataHelper getEntitledUserOrGroupUserSessionDataHelper() {
         return new EntitledUserOrGroupUserSessionDataHelper();
      }

      public EntitledUserOrGroupLocallyEntitledDataHelper getEntitledUserOrGroupLocallyEntitledDataHelper() {
         return new EntitledUserOrGroupLocallyEntitledDataHelper();
      }

      public EntitledUserOrGroupGloballyEntitledDataHelper getEntitledUserOrGroupGloballyEntitledDataHelper() {
         return new EntitledUserOrGroupGloballyEntitledDataHelper();
      }

      public EntitledUserOrGroupInfoHelper getEntitledUserOrGroupInfoHelper() {
         return new EntitledUserOrGroupInfoHelper();
      }

      public EntitledUserOrGroupLocalSummaryViewHelper getEntitledUserOrGroupLocalSummaryViewHelper() {
         return new EntitledUserOrGroupLocalSummaryViewHelper();
      }

      public EntitledUserOrGroupGlobalSummaryViewHelper getEntitledUserOrGroupGlobalSummaryViewHelper() {
         return new EntitledUserOrGroupGlobalSummaryViewHelper();
      }

      /// <summary>
      /// Fetches a full record and wraps it with an empty prefix and a fresh map, so only changes
      /// made afterwards are recorded. Returns null when the service returns no record.
      /// </summary>
      public EntitledUserOrGroupInfoHelper read(Services service, UserOrGroupId entityId) {
         EntitledUserOrGroupInfo obj = EntitledUserOrGroup_Get(service, entityId);
         if (obj == null) {
            return null;
         }
         return new EntitledUserOrGroupInfoHelper(obj);
      }

      /// <summary>
      /// Passes the call straight to the service proxy. Faults and null results reach the caller
      /// unchanged.
      /// </summary>
      public EntitledUserOrGroupInfo EntitledUserOrGroup_Get(
                    Services service, 
                    UserOrGroupId id) {
         return service.EntitledUserOrGroup.EntitledUserOrGroup_Get(id);
      }

      /// <summary>
      /// Passes the call straight to the service proxy with no wrapping.
      /// </summary>
      public EntitledUserOrGroupLocalSummaryView EntitledUserOrGroup_GetLocalSummaryView(
                    Services service, 
                    UserOrGroupId id) {
         return service.EntitledUserOrGroup.EntitledUserOrGroup_GetLocalSummaryView(id);
      }

      public EntitledUserOrGroupGlobalSummaryView EntitledUserOrGroup_GetGlobalSummaryView(
                    Services service, 
                    UserOrGroupId id) {
         return service.EntitledUserOrGroup.EntitledUserOrGroup_GetGlobalSummaryView(id);
      }

      /// <summary>
      /// The ids array goes to the service as given. How null or duplicate ids are handled is up to
      /// the service.
      /// </summary>
      public EntitledUserOrGroupInfo[] EntitledUserOrGroup_GetInfos(
                    Services service, 
                    UserOrGroupId[] ids) {
         return service.EntitledUserOrGroup.EntitledUserOrGroup_GetInfos(ids);
      }

      /// <summary>
      /// Passes the ids straight to the service and returns its array unchanged.
      /// </summary>
      public EntitledUserOrGroupLocalSummaryView[] EntitledUserOrGroup_GetLocalSummaryViews(
                    Services service, 
                    UserOrGroupId[] ids) {
         return service.EntitledUserOrGroup.EntitledUserOrGroup_GetLocalSummaryViews(ids);
      }

      /// <summary>
      /// Passes the ids straight to the service and returns its array unchanged.
      /// </summary>
      public EntitledUserOrGroupGlobalSummaryView[] EntitledUserOrGroup_GetGlobalSummaryViews(
                    Services service, 
                    UserOrGroupId[] ids) {
         return service.EntitledUserOrGroup.EntitledUserOrGroup_GetGlobalSummaryViews(ids);
      }

      /// <summary>
      /// Returns a new reference on every call. Type and Value are both the fixed name
      /// "EntitledUserOrGroup", not tied to any particular record.
      /// </summary>
      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "EntitledUserOrGroup";
         mor.Value = "EntitledUserOrGroup";
         return mor;
      }
   }
}
