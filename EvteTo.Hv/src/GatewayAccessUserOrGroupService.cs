namespace EvteTo.Hv {
    using EvteTo.Hv;
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// support for client helpers.
    /// </summary>
    public class GatewayAccessUserOrGroupService {
        /// <summary>
        /// User: Gateway access control: Helper for GatewayAccessUserOrGroupData
        /// </summary>
        public class GatewayAccessUserOrGroupDataHelper {
            /// <summary>
            /// Builds a helper around a fresh, empty data object with no prefix and its own update
            /// map. Nothing is recorded until a setter is called.
            /// </summary>
            public GatewayAccessUserOrGroupDataHelper()
              : this(create(), null, null) {
            }

            public GatewayAccessUserOrGroupDataHelper(GatewayAccessUserOrGroupData vlsi)
              : this(vlsi, null, null) {
            }

            /// <summary>
            /// The update map holds field keys and their new values so that only changed fields are
            /// sent. When this helper is nested, the prefix is its path in the parent, such as
            /// "data.", and the map is the parent's own map. Top-level keys then read like
            /// "data.sid".
            /// </summary>
            public GatewayAccessUserOrGroupDataHelper(GatewayAccessUserOrGroupData vlsi, string prefix, IDictionary<string, object> updates) {
               this.vlsi = vlsi;
               // A null prefix becomes the empty string, so top-level keys are the bare field
               // names, such as "sid".
               this.prefix = prefix == null ? "" : prefix;
               // A null map is replaced by a new private map, so setters never have to check for
               // null.
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public static GatewayAccessUserOrGroupData create() {
               GatewayAccessUserOrGroupData vlsi = new GatewayAccessUserOrGroupData();
               return vlsi;
            }

            /// <summary>
            /// Points later setter calls at a different map. Entries already recorded in the old
            /// map stay there and are not copied across.
            /// </summary>
            public void setUpdates(IDictionary<string, object> updates) {
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public GatewayAccessUserOrGroupData getDataObject() {
               return vlsi;
            }

            /// <summary>String field with SID of the user or group.</summary>
            public string getSid() {
               return vlsi.Sid;
            }

            /// <summary>String field with SID of the user or group.</summary>
            public void setSid(string value) {
               // Every setter follows the same order: write the object first, then record the
               // value read back from it. The map and the object then always agree for that key.
               vlsi.Sid = value;
               // Setting the same field twice overwrites its one entry, so only the last value is
               // sent. A null value is still recorded as a change.
               updates[prefix + _Sid] = vlsi.Sid;
            }

            /// <summary>Boolean field, 'true' if the entry is a group, 'false' if the entry is a user.</summary>
            public Nullable<Boolean> getGroup() {
               return vlsi.Group;
            }

            /// <summary>Boolean field, 'true' if the entry is a group, 'false' if the entry is a user.</summary>
            public void setGroup(Nullable<Boolean> value) {
               // Null is allowed and is recorded as its own value, separate from true or false.
               vlsi.Group = value;
               updates[prefix + _Group] = vlsi.Group;
            }

            /// <summary>String field with the UPN-type domain name. e.g.: testdomain.lab</summary>
            public string getDomain() {
               return vlsi.Domain;
            }

            /// <summary>String field with the UPN-type domain name. e.g.: testdomain.lab</summary>
            public void setDomain(string value) {
               vlsi.Domain = value;
               updates[prefix + _Domain] = vlsi.Domain;
            }

            /// <summary>String field with display-able 'name' of the entity.</summary>
            public string getName() {
               return vlsi.Name;
            }

            /// <summary>String field with display-able 'name' of the entity.</summary>
            public void setName(string value) {
               vlsi.Name = value;
               updates[prefix + _Name] = vlsi.Name;
            }

            /// <summary>String field with phone number of the entity.</summary>
            public string getPhone() {
               return vlsi.Phone;
            }

            /// <summary>String field with phone number of the entity.</summary>
            public void setPhone(string value) {
               vlsi.Phone = value;
               updates[prefix + _Phone] = vlsi.Phone;
            }

            /// <summary>String field with email address of the user or group owner.</summary>
            public string getEmail() {
               return vlsi.Email;
            }

            /// <summary>String field with email address of the user or group owner.</summary>
            public void setEmail(string value) {
               vlsi.Email = value;
               updates[prefix + _Email] = vlsi.Email;
            }

            private GatewayAccessUserOrGroupData vlsi;
            private string prefix;
            /// <summary>
            /// This field is public so that callers and the service's update step can read the
            /// recorded changes directly.
            /// </summary>
            public IDictionary<string, object> updates;

            /// <summary>
            /// These key strings are what the server receives as field names. Renaming one changes
            /// which field an update targets.
            /// </summary>
            public const string _Sid = "sid";
            public const string _Group = "group";
            public const string _Domain = "domain";
            public const string _Name = "name";
            public const string _Phone = "phone";
            public const string _Email = "email";
        }

        /// <summary>
        /// User: Gateway access control: Helper for GatewayAccessUserOrGroupInfo
        /// </summary>
        public class GatewayAccessUserOrGroupInfoHelper {
            /// <summary>
            /// The default constructor nests a fresh, empty data object, so getDataHelper returns a
            /// helper rather than null.
            /// </summary>
            public GatewayAccessUserOrGroupInfoHelper() : this(create(), null, null) {}

            public GatewayAccessUserOrGroupInfoHelper(GatewayAccessUserOrGroupInfo vlsi): this(vlsi, null, null) {}

            public GatewayAccessUserOrGroupInfoHelper(GatewayAccessUserOrGroupInfo vlsi, string prefix, IDictionary<string, object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public static GatewayAccessUserOrGroupInfo create() {
               return new GatewayAccessUserOrGroupInfo {
                  Data = GatewayAccessUserOrGroupDataHelper.create(),
               };
            }

            public void setUpdates(IDictionary<string, object> updates) {
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public GatewayAccessUserOrGroupInfo getDataObject() {
               return vlsi;
            }

            /// <summary>Unique id of the User or group object.</summary>
            public UserOrGroupId getUserOrGroupId() {
               return vlsi.UserOrGroupId;
            }

            /// <summary>Unique id of the User or group object.</summary>
            public void setUserOrGroupId(UserOrGroupId value) {
               vlsi.UserOrGroupId = value;
               updates[prefix + _UserOrGroupId] = vlsi.UserOrGroupId;
            }

            /// <summary>User or group details.</summary>
            private GatewayAccessUserOrGroupDataHelper wrappedData;
            public GatewayAccessUserOrGroupDataHelper getDataHelper() {
               // No helper is returned when there is no data object, because the helper could not
               // record into anything.
               if (vlsi.Data == null) {
                  return null;
               }
               if (wrappedData == null) {
                  // Sub-fields are keyed under "data.", so a name change is stored as "data.name"
                  // in this helper's map.
                  wrappedData = new GatewayAccessUserOrGroupDataHelper(vlsi.Data, prefix + _Data + ".", updates);
               }
               return wrappedData;
            }

            /// <summary>User or group details.</summary>
            public void setData(GatewayAccessUserOrGroupData value) {
               vlsi.Data = value;
               wrappedData = null;
               updates[prefix + _Data] = vlsi.Data;
            }

            /// <summary>User or group details.</summary>
            public void setDataHelper(GatewayAccessUserOrGroupDataHelper value) {
               // The helper's object becomes this record's data and is recorded as one whole value
               // under "data".
               vlsi.Data = value.getDataObject();
               updates[prefix + _Data] = vlsi.Data;
               wrappedData = new GatewayAccessUserOrGroupDataHelper(vlsi.Data, prefix + _Data + ".", updates);
               // The cached helper is a new one over the object, writing into this record's map
               // under "data.".
               wrappedData.setUpdates(updates);
            }

            private GatewayAccessUserOrGroupInfo vlsi;
            private string prefix;
            public IDictionary<string, object> updates;

            public const string _UserOrGroupId = "userOrGroupId";
            public const string _Data = "data";
         }

      /// <summary>
      /// Returns a new helper for GatewayAccessUserOrGroupData.
      /// </summary>
      public GatewayAccessUserOrGroupDataHelper getGatewayAccessUserOrGroupDataHelper() {
         // Each call returns a new, independent helper with its own empty update map.
         return new GatewayAccessUserOrGroupDataHelper();
      }

      /// <summary>
      /// Returns a new helper for GatewayAccessUserOrGroupInfo.
      /// </summary>
      public GatewayAccessUserOrGroupInfoHelper getGatewayAccessUserOrGroupInfoHelper() {
         return new GatewayAccessUserOrGroupInfoHelper();
      }

      /// <summary>
      /// GatewayAccessUserOrGroupService interface provides methods to create,
      /// query, delete, and change properties of gateway access users and groups.
      /// </summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="data">Consists of data required to add a user or group</param>
      /// <returns>A User or group Id, which is of type as UserOrGroupId</returns>
      public UserOrGroupId GatewayAccessUserOrGroup_Create(Services service, GatewayAccessUserOrGroupData data) {
         // Passes the call straight to the server proxy. Any failure surfaces from that call as
         // is.
         return service.GatewayAccessUserOrGroup.GatewayAccessUserOrGroup_Create(data);
      }

      /// <summary>
      /// GatewayAccessUserOrGroupService interface provides methods to create,
      /// query, delete, and change properties of gateway access users and groups.
      /// </summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="id">ConnectionServer returns a user or group identifier upon creation which is
      /// used to identify specific user or group</param>
      /// <returns> User or Group info which is of type as GatewayAccessUserOrGroupInfo</returns>
      public GatewayAccessUserOrGroupInfo GatewayAccessUserOrGroup_Get(Services service, UserOrGroupId id) {
         return service.GatewayAccessUserOrGroup.GatewayAccessUserOrGroup_Get(id);
      }

      /// <summary>
      /// GatewayAccessUserOrGroupService interface provides methods to create,
      /// query, delete, and change properties of gateway access users and groups.
      /// </summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="id">ConnectionServer returns a User or group identifier upon creation which is
      /// used to identify specific User or group</param>
      /// <returns>VlsiException will be thrown in case of failures</returns>
      public void GatewayAccessUserOrGroup_Delete(Services service, UserOrGroupId id) {
         service.GatewayAccessUserOrGroup.GatewayAccessUserOrGroup_Delete(id);
      }

      /// <summary>
      /// GatewayAccessUserOrGroupService interface provides methods to create,
      /// query, delete, and change properties of gateway access users and groups.
      /// </summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <returns>An array of GatewayAccessUserOrGroupInfo is returned</returns>
      public GatewayAccessUserOrGroupInfo[] GatewayAccessUserOrGroup_List(Services service) {
         return service.GatewayAccessUserOrGroup.GatewayAccessUserOrGroup_List();
      }

      /// <summary>
      /// getMob returns a reference to user and group service
      /// </summary>
      public ManagedObjectReference getMob() {
         // Type and Value are both the service name, so this reference names the service itself
         // and no particular record.
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "GatewayAccessUserOrGroup";
         mor.Value = "GatewayAccessUserOrGroup";
         return mor;
      }

   }
}
