/*
 * Wraps the data objects used by the registered-physical-machine calls in helper classes. The
 * helpers read the objects' fields, and where a field has a setter they write the new value into
 * the object and also record it in an updates map under a prefixed key. Each helper holds three
 * pieces of state: the wrapped object, a key prefix that defaults to empty, and an updates map
 * that defaults to a new dictionary. The info helper hands out nested helpers that share its map
 * and extend its prefix, so a nested helper's keys start with "machineBase." or
 * "messageSecurityData." under the parent's prefix. The outer class builds helpers over fresh
 * objects and forwards Get, Delete and Register to the matching member of a passed Services
 * object.
 */
using System;
namespace EvteTo.Hv {

   /// <summary>
   /// Has no fields of its own. Each member either builds a new helper or forwards to Services, so
   /// one instance can serve any number of calls.
   /// </summary>
   public class RegisteredPhysicalMachineService {
      /** Get RegisteredPhysicalMachineBase helper class **/
      public class RegisteredPhysicalMachineBaseHelper {
         /// <summary>
         /// The wrapped object. Getters read it on every call, so changes made to it elsewhere show
         /// through. A null here makes each getter throw NullReferenceException.
         /// </summary>
         private RegisteredPhysicalMachineBase vlsi;
         /// <summary>
         /// Put in front of every key recorded under this helper. The constructor turns null into
         /// an empty string, so concatenation never sees null.
         /// </summary>
         private string prefix;
         /// <summary>
         /// This helper has no setters, so it records nothing itself. It keeps whatever map a
         /// parent passes in, which lets the parent and child share one map.
         /// </summary>
         public System.Collections.Generic.IDictionary<string, Object> updates;

         /// <summary>
         /// Wraps a new object whose fields are at their defaults, with an empty prefix and a map
         /// of its own.
         /// </summary>
         public RegisteredPhysicalMachineBaseHelper() : this(create(), null, null) {
         }

         public RegisteredPhysicalMachineBaseHelper(RegisteredPhysicalMachineBase vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// These are readonly instance fields rather than const, so each value is reached through
         /// a helper instance, not through the type name. Nothing in this helper checks
         /// getOperatingSystem against them.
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
         /// Normalizes a null prefix to empty and a null map to a new dictionary, so later code can
         /// concatenate and index without null checks. A null vlsi is kept as given.
         /// </summary>
         public RegisteredPhysicalMachineBaseHelper(RegisteredPhysicalMachineBase vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         /// <summary>
         /// Returns a new object with every field at its default. The parameterless constructor
         /// wraps this result.
         /// </summary>
         public static RegisteredPhysicalMachineBase create() {
            RegisteredPhysicalMachineBase pmBase = new RegisteredPhysicalMachineBase();
            return pmBase;
         }

         /// <summary>
         /// Replaces the map reference only. Entries already in the old map stay there and are not
         /// carried over.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         /// <summary>
         /// Returns the same instance the getters read, not a copy. Edits made directly on it are
         /// seen by the getters but are not recorded in updates.
         /// </summary>
         public RegisteredPhysicalMachineBase getDataObject() {
            return vlsi;
         }

         public string getName() {
            return vlsi.Name;
         }

         public string getDnsName() {
            return vlsi.DnsName;
         }

         public string getOperatingSystem() {
            return vlsi.OperatingSystem;
         }
      }

      /** Get RegisteredPhysicalMachineMessageSecurityData helper class **/
      public class RegisteredPhysicalMachineMessageSecurityDataHelper {
         /// <summary>
         /// The wrapped object, read live by the two getters. It is the same object that the info
         /// helper's MessageSecurityData refers to when this helper was handed out by that helper.
         /// </summary>
         private RegisteredPhysicalMachineMessageSecurityData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;

         public RegisteredPhysicalMachineMessageSecurityDataHelper() : this(create(), null, null) {
         }

         public RegisteredPhysicalMachineMessageSecurityDataHelper(RegisteredPhysicalMachineMessageSecurityData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// These mode strings are instance fields. getMessageSecurityMode returns the raw value
         /// without comparing it to them.
         /// </summary>
         public readonly string MESSAGE_SECURITY_MODE_DISABLED = "DISABLED";
         public readonly string MESSAGE_SECURITY_MODE_MIXED = "MIXED";
         public readonly string MESSAGE_SECURITY_MODE_ENABLED = "ENABLED";
         public readonly string MESSAGE_SECURITY_MODE_ENHANCED = "ENHANCED";

         /// <summary>
         /// Applies the same null handling as the other helpers: an empty prefix and a fresh map
         /// when null is passed.
         /// </summary>
         public RegisteredPhysicalMachineMessageSecurityDataHelper(RegisteredPhysicalMachineMessageSecurityData vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public static RegisteredPhysicalMachineMessageSecurityData create() {
            RegisteredPhysicalMachineMessageSecurityData messageSecurityDataBase = new RegisteredPhysicalMachineMessageSecurityData();
            return messageSecurityDataBase;
         }

         /// <summary>
         /// Swaps the map for this helper only. The parent info helper keeps its own reference, so
         /// after this call the two no longer share a map.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public RegisteredPhysicalMachineMessageSecurityData getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the stored string as is. No mapping to the constants above is done.
         /// </summary>
         public string getMessageSecurityMode() {
            return vlsi.MessageSecurityMode;
         }

         public bool getMessageSecurityEnhancedModeSupported() {
            return vlsi.MessageSecurityEnhancedModeSupported;
         }
      }

      /** Get RegisteredPhysicalMachineInfo helper class **/
      public class RegisteredPhysicalMachineInfoHelper {
         /// <summary>
         /// The info object being wrapped. Its MachineBase and MessageSecurityData fields are what
         /// the nested helpers wrap.
         /// </summary>
         private RegisteredPhysicalMachineInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;
         /// <summary>
         /// Created on first use by getMachineBaseHelper. setMachineBase clears it and
         /// setMachineBaseHelper replaces it. It shares this helper's map and uses prefix +
         /// "machineBase.".
         /// </summary>
         private RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper wrappedMachineBase;
         /// <summary>
         /// Follows the same lifecycle as wrappedMachineBase, driven by the message-security getter
         /// and setters with the prefix extended by "messageSecurityData.".
         /// </summary>
         private RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper wrappedMessageSecurityData;

         public RegisteredPhysicalMachineInfoHelper() : this(create(), null, null) {
         }

         public RegisteredPhysicalMachineInfoHelper(RegisteredPhysicalMachineInfo vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// Status strings held as instance fields. getStatus hands back the raw value without
         /// checking it against them.
         /// </summary>
         public readonly string STATUS_AGENT_UNREACHABLE = "AGENT_UNREACHABLE";
         public readonly string STATUS_UNASSIGNED_USER_CONNECTED = "UNASSIGNED_USER_CONNECTED";
         public readonly string STATUS_CONNECTED = "CONNECTED";
         public readonly string STATUS_UNASSIGNED_USER_DISCONNECTED = "UNASSIGNED_USER_DISCONNECTED";
         public readonly string STATUS_DISCONNECTED = "DISCONNECTED";
         public readonly string STATUS_AGENT_ERR_STARTUP_IN_PROGRESS = "AGENT_ERR_STARTUP_IN_PROGRESS";
         public readonly string STATUS_AGENT_ERR_DISABLED = "AGENT_ERR_DISABLED";
         public readonly string STATUS_AGENT_ERR_INVALID_IP = "AGENT_ERR_INVALID_IP";
         public readonly string STATUS_AGENT_ERR_NEED_REBOOT = "AGENT_ERR_NEED_REBOOT";
         public readonly string STATUS_AGENT_ERR_PROTOCOL_FAILURE = "AGENT_ERR_PROTOCOL_FAILURE";
         public readonly string STATUS_AGENT_ERR_DOMAIN_FAILURE = "AGENT_ERR_DOMAIN_FAILURE";
         public readonly string STATUS_AGENT_CONFIG_ERROR = "AGENT_CONFIG_ERROR";
         public readonly string STATUS_AVAILABLE = "AVAILABLE";
         public readonly string STATUS_VALIDATING = "VALIDATING";
         public readonly string STATUS_UNKNOWN = "UNKNOWN";

         /// <summary>
         /// Does not create the nested helpers. They are built lazily by the getters, so a
         /// constructed helper holds no cached wrappers until one is asked for.
         /// </summary>
         public RegisteredPhysicalMachineInfoHelper(RegisteredPhysicalMachineInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         /// <summary>
         /// Unlike the other create methods, this one fills both nested objects. As a result, a
         /// helper built with the parameterless constructor returns non-null nested helpers rather
         /// than null.
         /// </summary>
         public static RegisteredPhysicalMachineInfo create() {
            return new RegisteredPhysicalMachineInfo {
               MachineBase = RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper.create(),
               MessageSecurityData = RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper.create()
            };
         }

         /// <summary>
         /// Swaps the map used by later setter calls here. A nested helper already cached by a
         /// getter keeps the map it was built with, and only a newly built wrapper picks up the new
         /// map.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public RegisteredPhysicalMachineInfo getDataObject() {
            return vlsi;
         }

         public MachineId getId() {
            return vlsi.Id;
         }

         public string getStatus() {
            return vlsi.Status;
         }

         /// <summary>
         /// Returns null when the nested object is null; otherwise it returns one cached wrapper.
         /// For example, with prefix "info." the wrapper's prefix becomes "info.machineBase.".
         /// </summary>
         public RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper getMachineBaseHelper() {
            if (vlsi.MachineBase == null) {
               return null;
            }
            // setMachineBase clears the cache and setMachineBaseHelper replaces it, so the cache
            // never holds a wrapper over a replaced object.
            if (wrappedMachineBase == null) {
               wrappedMachineBase = new RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper(vlsi.MachineBase, prefix + "machineBase.", updates);
            }
            return wrappedMachineBase;
         }

         /// <summary>
         /// Records the whole object under "machineBase" and drops any cached wrapper, so the next
         /// getMachineBaseHelper call wraps the new object.
         /// </summary>
         public void setMachineBase(RegisteredPhysicalMachineBase value) {
            vlsi.MachineBase = value;
            wrappedMachineBase = null;
            // The key has no trailing dot: the whole object goes under "machineBase", while the
            // nested helper's keys start with "machineBase.". Passing null records null here and
            // makes getMachineBaseHelper return null.
            updates[prefix + "machineBase"] = vlsi.MachineBase;
         }

         /// <summary>
         /// The order matters: the data object is taken before the map is recorded, then a new
         /// helper over it is cached under "machineBase." on this map. The passed helper's earlier
         /// entries do not come along, and a null value throws.
         /// </summary>
         public void setMachineBaseHelper(RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper value) {
            vlsi.MachineBase = value.getDataObject();
            updates[prefix + "machineBase"] = vlsi.MachineBase;
            wrappedMachineBase = new RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper(
               vlsi.MachineBase, prefix + "machineBase.", updates);
            wrappedMachineBase.setUpdates(updates);
         }

         /// <summary>
         /// Follows the getMachineBaseHelper pattern: null when the nested object is null,
         /// otherwise a single cached wrapper whose prefix ends in "messageSecurityData.".
         /// </summary>
         public RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper getMessageSecurityDataHelper() {
            if (vlsi.MessageSecurityData == null) {
               return null;
            }
            if (wrappedMessageSecurityData == null) {
               wrappedMessageSecurityData = new RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper(vlsi.MessageSecurityData, prefix + "messageSecurityData.", updates);
            }
            return wrappedMessageSecurityData;
         }

         /// <summary>
         /// Clears the cache before recording, so the next getMessageSecurityDataHelper call wraps
         /// value. Passing null records null under prefix + "messageSecurityData".
         /// </summary>
         public void setMessageSecurityData(RegisteredPhysicalMachineMessageSecurityData value) {
            vlsi.MessageSecurityData = value;
            wrappedMessageSecurityData = null;
            updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
         }

         /// <summary>
         /// Caches a new helper over the passed helper's object, as with setMachineBaseHelper; a
         /// null argument throws.
         /// </summary>
         public void setMessageSecurityDataHelper(RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper value) {
            vlsi.MessageSecurityData = value.getDataObject();
            updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
            wrappedMessageSecurityData = new RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper(
               vlsi.MessageSecurityData, prefix + "messageSecurityData.", updates);
            wrappedMessageSecurityData.setUpdates(updates);
         }
      }

      /** Get RegisteredPhysicalMachineRegisterSpec helper class **/
      public class RegisteredPhysicalMachineRegisterSpecHelper {
         /// <summary>
         /// The spec being built. Each setter below writes into it, so the object itself carries
         /// every change.
         /// </summary>
         private RegisteredPhysicalMachineRegisterSpec vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;

         public RegisteredPhysicalMachineRegisterSpecHelper() : this(create(), null, null) {
         }

         public RegisteredPhysicalMachineRegisterSpecHelper(RegisteredPhysicalMachineRegisterSpec vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// This set holds eleven names, each also present in the base helper's list, and it has no
         /// UNKNOWN entry.
         /// </summary>
         public readonly string OPERATING_SYSTEM_XP = "Windows XP";
         public readonly string OPERATING_SYSTEM_VISTA = "Windows Vista";
         public readonly string OPERATING_SYSTEM_WIN7 = "Windows 7";
         public readonly string OPERATING_SYSTEM_WIN8 = "Windows 8";
         public readonly string OPERATING_SYSTEM_WIN10 = "Windows 10";
         public readonly string OPERATING_SYSTEM_SERVER2008R2 = "Windows Server 2008R2";
         public readonly string OPERATING_SYSTEM_SERVER2012 = "Windows Server 2012";
         public readonly string OPERATING_SYSTEM_SERVER2012R2 = "Windows Server 2012R2";
         public readonly string OPERATING_SYSTEM_SERVER10 = "Windows Server 10";
         public readonly string OPERATING_SYSTEM_SERVER2016 = "Windows Server 2016";
         public readonly string OPERATING_SYSTEM_LINUX_OTHER = "Linux (other)";

         public RegisteredPhysicalMachineRegisterSpecHelper(RegisteredPhysicalMachineRegisterSpec vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         /// <summary>
         /// Returns an empty spec. The setters fill it, and the spec object is what
         /// RegisteredPhysicalMachine_Register sends.
         /// </summary>
         public static RegisteredPhysicalMachineRegisterSpec create() {
            RegisteredPhysicalMachineRegisterSpec registerSpec = new RegisteredPhysicalMachineRegisterSpec();
            return registerSpec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public RegisteredPhysicalMachineRegisterSpec getDataObject() {
            return vlsi;
         }

         public string getDnsName() {
            return vlsi.DnsName;
         }

         /// <summary>
         /// Writes the object first, then records the value read back from it, so the map holds
         /// what the property holds. Calling it twice overwrites the key, so the last value wins.
         /// For example, with prefix "spec." and value "a", updates["spec.dnsName"] becomes "a".
         /// </summary>
         public void setDnsName(string value) {
            vlsi.DnsName = value;
            updates[prefix + "dnsName"] = vlsi.DnsName;
         }

         public string getOperatingSystem() {
            return vlsi.OperatingSystem;
         }

         /// <summary>
         /// Uses the same write-then-record order, keyed prefix + "operatingSystem". This setter
         /// does no check against the constants above.
         /// </summary>
         public void setOperatingSystem(string value) {
            vlsi.OperatingSystem = value;
            updates[prefix + "operatingSystem"] = vlsi.OperatingSystem;
         }

         public string getSource() {
            return vlsi.Source;
         }

         /// <summary>
         /// Follows the same order. With an empty prefix the recorded key is exactly "source".
         /// </summary>
         public void setSource(string value) {
            vlsi.Source = value;
            updates[prefix + "source"] = vlsi.Source;
         }
      }


      /** Get RegisteredPhysicalMachineRegisterResult helper class **/
      public class RegisteredPhysicalMachineRegisterResultHelper {
         /// <summary>
         /// The result object being wrapped. Both of its fields have a getter and a setter here.
         /// </summary>
         private RegisteredPhysicalMachineRegisterResult vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;

         public RegisteredPhysicalMachineRegisterResultHelper() : this(create(), null, null) {
         }

         public RegisteredPhysicalMachineRegisterResultHelper(RegisteredPhysicalMachineRegisterResult vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Applies the same null handling as the other helpers. This is the only helper in this
         /// class that carries no set of string constants.
         /// </summary>
         public RegisteredPhysicalMachineRegisterResultHelper(RegisteredPhysicalMachineRegisterResult vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public static RegisteredPhysicalMachineRegisterResult create() {
            RegisteredPhysicalMachineRegisterResult registerResult = new RegisteredPhysicalMachineRegisterResult();
            return registerResult;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public RegisteredPhysicalMachineRegisterResult getDataObject() {
            return vlsi;
         }

         public MachineId getId() {
            return vlsi.Id;
         }

         /// <summary>
         /// Records under prefix + "id" the value read back from vlsi.Id. With the empty prefix
         /// that a default-constructed helper has, the key is just "id".
         /// </summary>
         public void setId(MachineId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }

         public string getPairingToken() {
            return vlsi.PairingToken;
         }

         /// <summary>
         /// Follows the same order as setId. Repeated calls leave only the last token under prefix
         /// + "pairingToken".
         /// </summary>
         public void setPairingToken(string value) {
            vlsi.PairingToken = value;
            updates[prefix + "pairingToken"] = vlsi.PairingToken;
         }
      }

      /// <summary>
      /// Each of these five factory methods returns a new helper over a new object, with an empty
      /// prefix and a map of its own, so helpers from separate calls share nothing.
      /// </summary>
      public RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper getRegisteredPhysicalMachineBaseHelper() {
         return new RegisteredPhysicalMachineService.RegisteredPhysicalMachineBaseHelper();
      }

      public RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper getRegisteredPhysicalMachineMessageSecurityDataHelper() {
         return new RegisteredPhysicalMachineService.RegisteredPhysicalMachineMessageSecurityDataHelper();
      }

      public RegisteredPhysicalMachineService.RegisteredPhysicalMachineInfoHelper getRegisteredPhysicalMachineInfoHelper() {
         return new RegisteredPhysicalMachineService.RegisteredPhysicalMachineInfoHelper();
      }

      public RegisteredPhysicalMachineService.RegisteredPhysicalMachineRegisterSpecHelper getRegisteredPhysicalMachineRegisterSpecHelper() {
         return new RegisteredPhysicalMachineService.RegisteredPhysicalMachineRegisterSpecHelper();
      }

      public RegisteredPhysicalMachineService.RegisteredPhysicalMachineRegisterResultHelper getRegisteredPhysicalMachineRegisterResultHelper() {
         return new RegisteredPhysicalMachineService.RegisteredPhysicalMachineRegisterResultHelper();
      }

      /// <summary>
      /// Forwards to service.RegisteredPhysicalMachine and returns its result unchanged. A null
      /// service throws NullReferenceException before any remote call is made.
      /// </summary>
      public EvteTo.Hv.RegisteredPhysicalMachineInfo RegisteredPhysicalMachine_Get(Services service, MachineId id) {
         return service.RegisteredPhysicalMachine.RegisteredPhysicalMachine_Get(id);
      }

      /// <summary>
      /// Returns nothing, so whatever the service does comes back only as an exception.
      /// </summary>
      public void RegisteredPhysicalMachine_Delete(Services service, MachineId id) {
         service.RegisteredPhysicalMachine.RegisteredPhysicalMachine_Delete(id);
      }

      /// <summary>
      /// Sends the spec object itself. A spec helper's updates map is not part of the call, but
      /// that helper's setters have already written into the object.
      /// </summary>
      public EvteTo.Hv.RegisteredPhysicalMachineRegisterResult RegisteredPhysicalMachine_Register(Services service, RegisteredPhysicalMachineRegisterSpec spec) {
         return service.RegisteredPhysicalMachine.RegisteredPhysicalMachine_Register(spec);
      }

      /// <summary>
      /// Builds a new reference on every call, with Type and Value both set to the same fixed name.
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "RegisteredPhysicalMachine", Value = "RegisteredPhysicalMachine" };
      }
   }
}
