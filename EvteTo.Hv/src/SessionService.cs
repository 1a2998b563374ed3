/*
 * Forwards session operations to a remote service and builds session data objects whose edits are
 * tracked as field-path updates. SessionService passes each Session_ call to the Session member of
 * a supplied Services object, and it hands out new helpers. Each helper holds a data object, a key
 * prefix and an update map. Each field setter writes the object's property and then stores the
 * value now held there under prefix plus field name. Child helpers are made on first request or by
 * a helper setter, are cached, and share the parent's map with the prefix extended by the child's
 * field name and a dot, so edits at any depth land in one map.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace EvteTo.Hv
{
   /// <summary>
   /// Keeps no state apart from the readonly message-type strings; each method either returns a new
   /// helper or passes its arguments straight through to service.Session.
   /// </summary>
   public class SessionService
   {
      /// <summary>
      /// Each factory method returns a fresh helper built by the parameterless constructor, so its
      /// data object comes from that helper's create(), its prefix is empty and its update map
      /// starts empty.
      /// </summary>
      public SessionDataHelper getSessionDataHelper()
      {
         return new SessionDataHelper();
      }

      public SessionLocalReferenceDataHelper getSessionLocalReferenceDataHelper()
      {
         return new SessionLocalReferenceDataHelper();
      }

      public SessionGlobalReferenceDataHelper getSessionGlobalReferenceDataHelper()
      {
         return new SessionGlobalReferenceDataHelper();
      }

      public SessionNamesDataHelper getSessionNamesDataHelper()
      {
         return new SessionNamesDataHelper();
      }

      public SessionGlobalNamesDataHelper getSessionGlobalNamesDataHelper()
      {
         return new SessionGlobalNamesDataHelper();
      }

      /// <summary>
      /// The two summary view helpers returned here start with names, reference and session data
      /// objects attached by their create(), so their child getters return helpers rather than
      /// null.
      /// </summary>
      public SessionLocalSummaryViewHelper getSessionLocalSummaryViewHelper()
      {
         return new SessionLocalSummaryViewHelper();
      }

      public SessionGlobalSummaryViewHelper getSessionGlobalSummaryViewHelper()
      {
         return new SessionGlobalSummaryViewHelper();
      }

      /// <summary>
      /// Returns whatever service.Session returns for the id; this method neither copies nor wraps
      /// it. To read or edit the result with tracked updates, pass it to a
      /// SessionLocalSummaryViewHelper constructor.
      /// </summary>
      public SessionLocalSummaryView Session_GetLocalSummaryView(Services service, SessionId id)
      {
          return service.Session.Session_GetLocalSummaryView(id);
      }


      /// <summary>
      /// Like the other pass-through methods here, this reads service.Session directly, so a null
      /// service throws NullReferenceException before any remote call is made.
      /// </summary>
      public void Session_Disconnect(Services service, SessionId id)
      {
          service.Session.Session_Disconnect(id);
      }


      /// <summary>
      /// The batch variants hand the whole id array to one endpoint call; they do not loop over the
      /// single-id method.
      /// </summary>
      public void Session_DisconnectSessions(Services service, SessionId[] ids)
      {
          service.Session.Session_DisconnectSessions(ids);
      }


      public void Session_Logoff(Services service, SessionId id)
      {
          service.Session.Session_Logoff(id);
      }


      /// <summary>
      /// Calls a different endpoint method from Session_Logoff. Choosing between forced and normal
      /// logoff is left to the caller, since this class adds no logic of its own.
      /// </summary>
      public void Session_LogoffForced(Services service, SessionId id)
      {
          service.Session.Session_LogoffForced(id);
      }


      public void Session_LogoffSessions(Services service, SessionId[] ids)
      {
          service.Session.Session_LogoffSessions(ids);
      }


      public void Session_LogoffSessionsForced(Services service, SessionId[] ids)
      {
          service.Session.Session_LogoffSessionsForced(ids);
      }


      /// <summary>
      /// msgType is a plain string. The SEND_MESSAGE_MSG_TYPE_* fields below hold the values this
      /// class offers for it, and nothing here checks that the argument matches one of them.
      /// </summary>
      public void Session_SendMessage(Services service, SessionId id, string msgType, string message)
      {
          service.Session.Session_SendMessage(id, msgType, message);
      }
      /// <summary>
      /// These are readonly instance fields rather than const, so reading them needs a
      /// SessionService instance, and they cannot serve as switch case labels or attribute
      /// arguments.
      /// </summary>
      public readonly string SEND_MESSAGE_MSG_TYPE_WARNING = "WARNING";
      public readonly string SEND_MESSAGE_MSG_TYPE_ERROR = "ERROR";
      public readonly string SEND_MESSAGE_MSG_TYPE_INFO = "INFO";

      /// <summary>
      /// Sends one message to all ids in the array through a single endpoint call. The
      /// SEND_MESSAGES_MSG_TYPE_* fields below carry the same three strings as the single-session
      /// set.
      /// </summary>
      public void Session_SendMessages(Services service, SessionId[] ids, string msgType, string message)
      {
          service.Session.Session_SendMessages(ids, msgType, message);
      }
      public readonly string SEND_MESSAGES_MSG_TYPE_WARNING = "WARNING";
      public readonly string SEND_MESSAGES_MSG_TYPE_ERROR = "ERROR";
      public readonly string SEND_MESSAGES_MSG_TYPE_INFO = "INFO";

      public void Session_Reset(Services service, SessionId id)
      {
          service.Session.Session_Reset(id);
      }


      public void Session_ResetSessions(Services service, SessionId[] ids)
      {
          service.Session.Session_ResetSessions(ids);
      }


      /// <summary>
      /// Restart and reset go to separate endpoint methods. Neither wrapper adds checks or retries
      /// between caller and service.
      /// </summary>
      public void Session_Restart(Services service, SessionId id)
      {
          service.Session.Session_Restart(id);
      }


      public void Session_RestartSessions(Services service, SessionId[] ids)
      {
          service.Session.Session_RestartSessions(ids);
      }

      /// <summary>
      /// Builds a new reference on each call, with Type and Value both set to "Session". Callers
      /// may modify the returned object without affecting later calls.
      /// </summary>
      public ManagedObjectReference getMob()
      {
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "Session";
         mor.Value = "Session";
         return mor;
      }

      /// <summary>
      /// Wraps a SessionData object. Getters read the object directly; setters write it and then
      /// record the stored value under prefix plus field name. Example: with prefix "sessionData.",
      /// setSessionState("CONNECTED") stores updates["sessionData.sessionState"] = "CONNECTED".
      /// </summary>
      public class SessionDataHelper
      {
         /// <summary>
         /// The wrapped object. Every getter and setter dereferences it, so a helper constructed
         /// with a null object throws NullReferenceException on its first property access.
         /// </summary>
         private SessionData vlsi;
         /// <summary>
         /// Prepended to every key this helper writes. It is empty at top level, or a dotted path
         /// such as "sessionData." when a parent helper created this one.
         /// </summary>
         private string prefix;
         /// <summary>
         /// Public and possibly shared with a parent and sibling helpers. Setters assign through
         /// the indexer, so each key holds only the last value set for that field path, and a key
         /// appears only once its setter has run.
         /// </summary>
         public IDictionary <string, object> updates;

         /// <summary>
         /// Starts from a fresh SessionData produced by create(), an empty prefix and a new empty
         /// update map.
         /// </summary>
         public SessionDataHelper()
               : this(create(), null, null)
         {
         }
         /// <summary>
         /// Wraps the given object without copying it, so setters change the caller's object in
         /// place.
         /// </summary>
         public SessionDataHelper(SessionData vlsi)
               : this(vlsi, null, null)
         {
         }
         /// <summary>
         /// Candidate values for SessionType, SessionProtocol and SessionState. The setters below
         /// accept any string and do not compare against these.
         /// </summary>
         public readonly string SESSION_TYPE_DESKTOP = "DESKTOP";
         public readonly string SESSION_TYPE_APPLICATION = "APPLICATION";

         public readonly string SESSION_PROTOCOL_PCOIP = "PCOIP";
         public readonly string SESSION_PROTOCOL_RDP = "RDP";
         public readonly string SESSION_PROTOCOL_BLAST = "BLAST";
         public readonly string SESSION_PROTOCOL_CONSOLE = "CONSOLE";
         public readonly string SESSION_PROTOCOL_UNKNOWN = "UNKNOWN";
         public readonly string SESSION_STATE_CONNECTED = "CONNECTED";
         public readonly string SESSION_STATE_DISCONNECTED = "DISCONNECTED";

         public readonly string SESSION_STATE_PENDING = "PENDING";

         /// <summary>
         /// A null prefix becomes the empty string and null updates becomes a new dictionary, so
         /// key building and map writes need no null checks afterwards.
         /// </summary>
         public SessionDataHelper(SessionData vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         /// <summary>
         /// Returns a SessionData with default properties. Unlike the summary view create methods,
         /// it attaches nothing nested.
         /// </summary>
         public static SessionData create()
         {
            SessionData result = new SessionData();
            return result;
         }

         /// <summary>
         /// Replaces the map used by later setter calls, and entries already written stay in the
         /// old map. A null argument gives a new empty map instead.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionData getDataObject()
         {
            return this.vlsi;
         }
         public String getSessionType()
         {
            return this.vlsi.SessionType;
         }
         public void setSessionType(String value)
         {
            this.vlsi.SessionType = value;
            // The map value is read back from the property rather than taken from the argument, so
            // the entry matches what the object actually holds after assignment.
            updates[prefix + "sessionType"] = this.vlsi.SessionType;
         }

         public String getSessionProtocol()
         {
            return this.vlsi.SessionProtocol;
         }
         public void setSessionProtocol(String value)
         {
            this.vlsi.SessionProtocol = value;
            updates[prefix + "sessionProtocol"] = this.vlsi.SessionProtocol;
         }

         public String getSessionState()
         {
            return this.vlsi.SessionState;
         }
         public void setSessionState(String value)
         {
            this.vlsi.SessionState = value;
            updates[prefix + "sessionState"] = this.vlsi.SessionState;
         }

         public DateTime? getStartTime()
         {
            return this.vlsi.StartTime;
         }
         /// <summary>
         /// Takes a nullable DateTime. Passing null records a null entry under "startTime"; the key
         /// is not removed.
         /// </summary>
         public void setStartTime(DateTime? value)
         {
            this.vlsi.StartTime = value;
            updates[prefix + "startTime"] = this.vlsi.StartTime;
         }

         public DateTime? getDisconnectTime()
         {
            return this.vlsi.DisconnectTime;
         }
         public void setDisconnectTime(DateTime? value)
         {
            this.vlsi.DisconnectTime = value;
            updates[prefix + "disconnectTime"] = this.vlsi.DisconnectTime;
         }

         public long? getLastSessionDurationMS()
         {
            return this.vlsi.LastSessionDurationMS;
         }
         /// <summary>
         /// Nullable long; the map receives the value boxed, or null when it is cleared.
         /// </summary>
         public void setLastSessionDurationMS(long? value)
         {
            this.vlsi.LastSessionDurationMS = value;
            updates[prefix + "lastSessionDurationMS"] = this.vlsi.LastSessionDurationMS;
         }

         public Boolean? getBrokeredRemotely()
         {
            return this.vlsi.BrokeredRemotely;
         }
         public void setBrokeredRemotely(Boolean? value)
         {
            this.vlsi.BrokeredRemotely = value;
            updates[prefix + "brokeredRemotely"] = this.vlsi.BrokeredRemotely;
         }

         public Boolean getResourcedRemotely()
         {
            return this.vlsi.ResourcedRemotely;
         }
         /// <summary>
         /// Unlike the other flags here, this property is a plain bool and cannot be cleared, so
         /// the map always receives a boxed true or false.
         /// </summary>
         public void setResourcedRemotely(Boolean value)
         {
            this.vlsi.ResourcedRemotely = value;
            updates[prefix + "resourcedRemotely"] = this.vlsi.ResourcedRemotely;
         }

         public Boolean? getUnauthenticated()
         {
            return this.vlsi.Unauthenticated;
         }
         public void setUnauthenticated(Boolean? value)
         {
            this.vlsi.Unauthenticated = value;
            updates[prefix + "unauthenticated"] = this.vlsi.Unauthenticated;
         }

         public long? getIdleDuration()
         {
            return this.vlsi.IdleDuration;
         }
         public void setIdleDuration(long? value)
         {
            this.vlsi.IdleDuration = value;
            updates[prefix + "idleDuration"] = this.vlsi.IdleDuration;
         }
      }
      /// <summary>
      /// Wraps a SessionLocalReferenceData object using the same write-then-record pattern. The
      /// Groups array is exposed as a HashSet copy, so edits to that copy are recorded only after
      /// it is passed back through setGroups.
      /// </summary>
      public class SessionLocalReferenceDataHelper
      {
         private SessionLocalReferenceData vlsi;
         private string prefix;
         public IDictionary <string, object> updates;

         public SessionLocalReferenceDataHelper()
               : this(create(), null, null)
         {
         }
         public SessionLocalReferenceDataHelper(SessionLocalReferenceData vlsi)
               : this(vlsi, null, null)
         {
         }

         public SessionLocalReferenceDataHelper(SessionLocalReferenceData vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public static SessionLocalReferenceData create()
         {
            SessionLocalReferenceData result = new SessionLocalReferenceData();
            return result;
         }

         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionLocalReferenceData getDataObject()
         {
            return this.vlsi;
         }
         public UserOrGroupId getUser()
         {
            return this.vlsi.User;
         }
         public void setUser(UserOrGroupId value)
         {
            this.vlsi.User = value;
            updates[prefix + "user"] = this.vlsi.User;
         }

         public UserOrGroupId getBrokerUser()
         {
            return this.vlsi.BrokerUser;
         }
         public void setBrokerUser(UserOrGroupId value)
         {
            this.vlsi.BrokerUser = value;
            updates[prefix + "brokerUser"] = this.vlsi.BrokerUser;
         }

         /// <summary>
         /// Builds a new set on each call, so adding to it changes neither the object nor the map.
         /// A null array yields an empty set. Array entries that are equal under the set's default
         /// comparer appear once.
         /// </summary>
         public HashSet<UserOrGroupId> getGroups()
         {
            HashSet<UserOrGroupId> result = new HashSet<UserOrGroupId>();
            if (this.vlsi.Groups == null)
            {
               return result;
            }
            foreach (UserOrGroupId elem in this.vlsi.Groups)
            {
               result.Add(elem);
            }
            return result;
         }

         /// <summary>
         /// Null and empty sets both store a null array, so a later getGroups returns an empty set
         /// either way and the map records null under "groups". Otherwise the array gets
         /// value.Count slots, filled in the set's enumeration order, which need not match
         /// insertion order.
         /// </summary>
         public void setGroups(HashSet<UserOrGroupId> value)
         {
            if (value == null || value.Count == 0)
            {
               this.vlsi.Groups = null;
            }
            else
            {
               this.vlsi.Groups = new UserOrGroupId[value.Count];
               int i = 0;
               foreach (UserOrGroupId arrElem in value)
               {
                  this.vlsi.Groups[i] = arrElem;
                  i++;
               }
            }
            // The recorded value is the same array reference just stored on the object, so later
            // direct edits to that array also show through the map entry.
            updates[prefix + "groups"] = this.vlsi.Groups;
         }

         public AccessGroupId getAccessGroup()
         {
            return this.vlsi.AccessGroup;
         }
         public void setAccessGroup(AccessGroupId value)
         {
            this.vlsi.AccessGroup = value;
            updates[prefix + "accessGroup"] = this.vlsi.AccessGroup;
         }

         public DesktopId getDesktop()
         {
            return this.vlsi.Desktop;
         }
         public void setDesktop(DesktopId value)
         {
            this.vlsi.Desktop = value;
            updates[prefix + "desktop"] = this.vlsi.Desktop;
         }

         public FarmId getFarm()
         {
            return this.vlsi.Farm;
         }
         public void setFarm(FarmId value)
         {
            this.vlsi.Farm = value;
            updates[prefix + "farm"] = this.vlsi.Farm;
         }

         public MachineId getMachine()
         {
            return this.vlsi.Machine;
         }
         public void setMachine(MachineId value)
         {
            this.vlsi.Machine = value;
            updates[prefix + "machine"] = this.vlsi.Machine;
         }

         public RDSServerId getRdsServer()
         {
            return this.vlsi.RdsServer;
         }
         public void setRdsServer(RDSServerId value)
         {
            this.vlsi.RdsServer = value;
            updates[prefix + "rdsServer"] = this.vlsi.RdsServer;
         }
      }
      /// <summary>
      /// Wraps a SessionGlobalReferenceData object and can hand out a nested local reference helper
      /// that writes keys beginning with prefix plus "localReferenceData.".
      /// </summary>
      public class SessionGlobalReferenceDataHelper
      {
         private SessionGlobalReferenceData vlsi;
         private string prefix;
         public IDictionary <string, object> updates;
         /// <summary>
         /// Cached child helper, reused so that repeated getLocalReferenceDataHelper calls return
         /// the same instance. If LocalReferenceData is replaced directly on the data object
         /// instead of through the setters here, this cache still wraps the old object.
         /// </summary>
         private SessionLocalReferenceDataHelper wrappedLocalReferenceData;

         public SessionGlobalReferenceDataHelper()
               : this(create(), null, null)
         {
         }
         public SessionGlobalReferenceDataHelper(SessionGlobalReferenceData vlsi)
               : this(vlsi, null, null)
         {
         }

         public SessionGlobalReferenceDataHelper(SessionGlobalReferenceData vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         /// <summary>
         /// Attaches no nested object. Unlike the summary view create methods, it leaves
         /// LocalReferenceData to the two setters below.
         /// </summary>
         public static SessionGlobalReferenceData create()
         {
            SessionGlobalReferenceData result = new SessionGlobalReferenceData();
            return result;
         }

         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionGlobalReferenceData getDataObject()
         {
            return this.vlsi;
         }
         public UserOrGroupId getUser()
         {
            return this.vlsi.User;
         }
         public void setUser(UserOrGroupId value)
         {
            this.vlsi.User = value;
            updates[prefix + "user"] = this.vlsi.User;
         }

         public UserOrGroupId getBrokerUser()
         {
            return this.vlsi.BrokerUser;
         }
         public void setBrokerUser(UserOrGroupId value)
         {
            this.vlsi.BrokerUser = value;
            updates[prefix + "brokerUser"] = this.vlsi.BrokerUser;
         }

         public GlobalEntitlementId getGlobalEntitlement()
         {
            return this.vlsi.GlobalEntitlement;
         }
         public void setGlobalEntitlement(GlobalEntitlementId value)
         {
            this.vlsi.GlobalEntitlement = value;
            updates[prefix + "globalEntitlement"] = this.vlsi.GlobalEntitlement;
         }

         /// <summary>
         /// Marked Obsolete, so call sites get a compiler warning. This single value and the
         /// GlobalApplicationEntitlements list are separate properties with separate keys, and
         /// setting one leaves the other unchanged.
         /// </summary>
         [Obsolete]
         public GlobalApplicationEntitlementId getGlobalApplicationEntitlement()
         {
            return this.vlsi.GlobalApplicationEntitlement;
         }
         [Obsolete]
         public void setGlobalApplicationEntitlement(GlobalApplicationEntitlementId value)
         {
            this.vlsi.GlobalApplicationEntitlement = value;
            updates[prefix + "globalApplicationEntitlement"] = this.vlsi.GlobalApplicationEntitlement;
         }

         /// <summary>
         /// Returns a new list on each call, copied in array order with duplicates kept, unlike the
         /// HashSet copy used for groups. A null array gives an empty list.
         /// </summary>
         public List<GlobalApplicationEntitlementId> getGlobalApplicationEntitlements()
         {
            List<GlobalApplicationEntitlementId> result = new List<GlobalApplicationEntitlementId>();
            if (this.vlsi.GlobalApplicationEntitlements == null)
            {
               return result;
            }
            foreach (GlobalApplicationEntitlementId elem in this.vlsi.GlobalApplicationEntitlements)
            {
               result.Add(elem);
            }
            return result;
         }

         /// <summary>
         /// Null and empty lists both store a null array. Otherwise a list of two ids becomes a
         /// two-slot array in list order, and that array is what the map records under
         /// "globalApplicationEntitlements".
         /// </summary>
         public void setGlobalApplicationEntitlements(List<GlobalApplicationEntitlementId> value)
         {
            if (value == null || value.Count == 0)
            {
               this.vlsi.GlobalApplicationEntitlements = null;
            }
            else
            {
               this.vlsi.GlobalApplicationEntitlements = new GlobalApplicationEntitlementId[value.Count];
               int i = 0;
               foreach (GlobalApplicationEntitlementId arrElem in value)
               {
                  this.vlsi.GlobalApplicationEntitlements[i] = arrElem;
                  i++;
               }
            }
            updates[prefix + "globalApplicationEntitlements"] = this.vlsi.GlobalApplicationEntitlements;
         }

         public SiteId getSite()
         {
            return this.vlsi.Site;
         }
         public void setSite(SiteId value)
         {
            this.vlsi.Site = value;
            updates[prefix + "site"] = this.vlsi.Site;
         }

         /// <summary>
         /// BrokeringPod and Pod are independent properties with their own keys; setting one does
         /// not change the other.
         /// </summary>
         public PodId getBrokeringPod()
         {
            return this.vlsi.BrokeringPod;
         }
         public void setBrokeringPod(PodId value)
         {
            this.vlsi.BrokeringPod = value;
            updates[prefix + "brokeringPod"] = this.vlsi.BrokeringPod;
         }

         public PodId getPod()
         {
            return this.vlsi.Pod;
         }
         public void setPod(PodId value)
         {
            this.vlsi.Pod = value;
            updates[prefix + "pod"] = this.vlsi.Pod;
         }

         /// <summary>
         /// Returns null and caches nothing while no nested object is attached. Otherwise the child
         /// is built with this helper's prefix plus "localReferenceData." and the shared map.
         /// Example: for a top-level helper, the child's setUser writes "localReferenceData.user".
         /// </summary>
         public SessionLocalReferenceDataHelper getLocalReferenceDataHelper()
         {
            if (this.vlsi.LocalReferenceData == null)
            {
               return null;
            }

            // The cached wrapper is dropped if LocalReferenceData is later replaced through
            // setLocalReferenceData, so the next call wraps the new object.
            if (this.wrappedLocalReferenceData == null)
            {
               this.wrappedLocalReferenceData = new SessionLocalReferenceDataHelper(this.vlsi.LocalReferenceData, prefix + "localReferenceData.", updates);
            }

            return this.wrappedLocalReferenceData;
         }

         /// <summary>
         /// Replaces the nested object and drops any cached wrapper, so the next call wraps the
         /// new object.
         /// </summary>
         public void setLocalReferenceData(SessionLocalReferenceData value)
         {
            this.vlsi.LocalReferenceData = value;
            this.wrappedLocalReferenceData = null;
            // Records the object itself, or null when detaching. A null value also makes the next
            // getLocalReferenceDataHelper return null.
            updates[prefix + "localReferenceData"] = this.vlsi.LocalReferenceData;
         }

         /// <summary>
         /// Attaches an existing helper's data object as this object's LocalReferenceData and
         /// caches a new helper over it under "localReferenceData." on this helper's update map.
         /// </summary>
         public void setLocalReferenceDataHelper(SessionLocalReferenceDataHelper value)
         {
            // Only the passed helper's data object is taken. Its prefix and map are not reused, so
            // entries it recorded earlier stay in its own map. A null argument throws
            // NullReferenceException here, before anything changes.
            this.vlsi.LocalReferenceData = value.getDataObject();
            // The whole nested object is recorded under "localReferenceData", in addition to any
            // per-field keys the new child writes later.
            updates[prefix + "localReferenceData"] = this.vlsi.LocalReferenceData;
            this.wrappedLocalReferenceData = new SessionLocalReferenceDataHelper(
               this.vlsi.LocalReferenceData, prefix + "localReferenceData.", updates);
            this.wrappedLocalReferenceData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wraps a SessionNamesData object. Most of its string fields have a setter that records
      /// under prefix plus field name.
      /// </summary>
      public class SessionNamesDataHelper
      {
         private SessionNamesData vlsi;
         private string prefix;
         public IDictionary <string, object> updates;

         public SessionNamesDataHelper()
               : this(create(), null, null)
         {
         }
         public SessionNamesDataHelper(SessionNamesData vlsi)
               : this(vlsi, null, null)
         {
         }

         /// <summary>
         /// Candidate values for DesktopType and DesktopSource. "RDS" appears in both sets as the
         /// same string, and the setters do not check against either set.
         /// </summary>
         public readonly string DESKTOP_TYPE_AUTOMATED = "AUTOMATED";
         public readonly string DESKTOP_TYPE_MANUAL = "MANUAL";
         public readonly string DESKTOP_TYPE_RDS = "RDS";
         public readonly string DESKTOP_SOURCE_VIRTUAL_CENTER = "VIRTUAL_CENTER";
         public readonly string DESKTOP_SOURCE_VIEW_COMPOSER = "VIEW_COMPOSER";
         public readonly string DESKTOP_SOURCE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";
         public readonly string DESKTOP_SOURCE_UNMANAGED = "UNMANAGED";
         public readonly string DESKTOP_SOURCE_RDS = "RDS";

         public SessionNamesDataHelper(SessionNamesData vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public static SessionNamesData create()
         {
            SessionNamesData result = new SessionNamesData();
            return result;
         }

         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionNamesData getDataObject()
         {
            return this.vlsi;
         }
         public String getUserName()
         {
            return this.vlsi.UserName;
         }
         public void setUserName(String value)
         {
            this.vlsi.UserName = value;
            updates[prefix + "userName"] = this.vlsi.UserName;
         }

         public String getMachineOrRDSServerName()
         {
            return this.vlsi.MachineOrRDSServerName;
         }
         public void setMachineOrRDSServerName(String value)
         {
            this.vlsi.MachineOrRDSServerName = value;
            updates[prefix + "machineOrRDSServerName"] = this.vlsi.MachineOrRDSServerName;
         }

         public String getMachineOrRDSServerDNS()
         {
            return this.vlsi.MachineOrRDSServerDNS;
         }
         public void setMachineOrRDSServerDNS(String value)
         {
            this.vlsi.MachineOrRDSServerDNS = value;
            updates[prefix + "machineOrRDSServerDNS"] = this.vlsi.MachineOrRDSServerDNS;
         }

         /// <summary>
         /// AgentVersion and DesktopPoolCN have getters only in this helper. They can still be
         /// changed on the object from getDataObject, but such changes are not recorded in the map.
         /// </summary>
         public String getAgentVersion()
         {
            return this.vlsi.AgentVersion;
         }
         public String getDesktopPoolCN()
         {
            return this.vlsi.DesktopPoolCN;
         }
         public String getDesktopName()
         {
            return this.vlsi.DesktopName;
         }
         public void setDesktopName(String value)
         {
            this.vlsi.DesktopName = value;
            updates[prefix + "desktopName"] = this.vlsi.DesktopName;
         }

         public String getDesktopType()
         {
            return this.vlsi.DesktopType;
         }
         public void setDesktopType(String value)
         {
            this.vlsi.DesktopType = value;
            updates[prefix + "desktopType"] = this.vlsi.DesktopType;
         }

         public String getDesktopSource()
         {
            return this.vlsi.DesktopSource;
         }
         public void setDesktopSource(String value)
         {
            this.vlsi.DesktopSource = value;
            updates[prefix + "desktopSource"] = this.vlsi.DesktopSource;
         }

         public String getFarmName()
         {
            return this.vlsi.FarmName;
         }
         public void setFarmName(String value)
         {
            this.vlsi.FarmName = value;
            updates[prefix + "farmName"] = this.vlsi.FarmName;
         }

         public String getClientLocationID()
         {
            return this.vlsi.ClientLocationID;
         }
         public void setClientLocationID(String value)
         {
            this.vlsi.ClientLocationID = value;
            updates[prefix + "clientLocationID"] = this.vlsi.ClientLocationID;
         }

         public String getClientAddress()
         {
            return this.vlsi.ClientAddress;
         }
         public void setClientAddress(String value)
         {
            this.vlsi.ClientAddress = value;
            updates[prefix + "clientAddress"] = this.vlsi.ClientAddress;
         }

         public String getClientName()
         {
            return this.vlsi.ClientName;
         }
         public void setClientName(String value)
         {
            this.vlsi.ClientName = value;
            updates[prefix + "clientName"] = this.vlsi.ClientName;
         }

         public String getClientVersion()
         {
            return this.vlsi.ClientVersion;
         }
         public void setClientVersion(String value)
         {
            this.vlsi.ClientVersion = value;
            updates[prefix + "clientVersion"] = this.vlsi.ClientVersion;
         }

         public String getSecurityGatewayDNS()
         {
            return this.vlsi.SecurityGatewayDNS;
         }
         public void setSecurityGatewayDNS(String value)
         {
            this.vlsi.SecurityGatewayDNS = value;
            updates[prefix + "securityGatewayDNS"] = this.vlsi.SecurityGatewayDNS;
         }

         public String getSecurityGatewayAddress()
         {
            return this.vlsi.SecurityGatewayAddress;
         }
         public void setSecurityGatewayAddress(String value)
         {
            this.vlsi.SecurityGatewayAddress = value;
            updates[prefix + "securityGatewayAddress"] = this.vlsi.SecurityGatewayAddress;
         }
      }
      /// <summary>
      /// Wraps a SessionGlobalNamesData object and can hand out a nested names helper for BaseNames
      /// that writes keys beginning with prefix plus "baseNames.".
      /// </summary>
      public class SessionGlobalNamesDataHelper
      {
         private SessionGlobalNamesData vlsi;
         private string prefix;
         public IDictionary <string, object> updates;
         /// <summary>
         /// Cached BaseNames child helper. It keeps wrapping the object it was built over until
         /// setBaseNames clears it or setBaseNamesHelper replaces it.
         /// </summary>
         private SessionNamesDataHelper wrappedBaseNames;

         public SessionGlobalNamesDataHelper()
               : this(create(), null, null)
         {
         }
         public SessionGlobalNamesDataHelper(SessionGlobalNamesData vlsi)
               : this(vlsi, null, null)
         {
         }

         public SessionGlobalNamesDataHelper(SessionGlobalNamesData vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         /// <summary>
         /// Attaches a fresh SessionNamesData as BaseNames, so a helper made by the parameterless
         /// constructor returns a non-null base names helper on its first request.
         /// </summary>
         public static SessionGlobalNamesData create()
         {
            SessionGlobalNamesData result = new SessionGlobalNamesData();
            result.BaseNames = SessionNamesDataHelper.create();
            return result;
         }

         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionGlobalNamesData getDataObject()
         {
            return this.vlsi;
         }
         /// <summary>
         /// Null BaseNames yields null and caches nothing. Example: inside a global summary view
         /// helper, this child has prefix "namesData.baseNames.", and its setUserName writes the
         /// key "namesData.baseNames.userName".
         /// </summary>
         public SessionNamesDataHelper getBaseNamesHelper()
         {
            if (this.vlsi.BaseNames == null)
            {
               return null;
            }

            if (this.wrappedBaseNames == null)
            {
               this.wrappedBaseNames = new SessionNamesDataHelper(this.vlsi.BaseNames, prefix + "baseNames.", updates);
            }

            return this.wrappedBaseNames;
         }

         /// <summary>
         /// Drops the cached wrapper, so the next getBaseNamesHelper call wraps the new object.
         /// </summary>
         public void setBaseNames(SessionNamesData value)
         {
            this.vlsi.BaseNames = value;
            this.wrappedBaseNames = null;
            updates[prefix + "baseNames"] = this.vlsi.BaseNames;
         }

         /// <summary>
         /// A new helper over the passed helper's object is cached, so its field paths are nested
         /// under "baseNames.".
         /// </summary>
         public void setBaseNamesHelper(SessionNamesDataHelper value)
         {
            // Takes only the passed helper's data object; its own map and recorded entries are not
            // merged in. A null argument throws NullReferenceException before any state changes.
            this.vlsi.BaseNames = value.getDataObject();
            updates[prefix + "baseNames"] = this.vlsi.BaseNames;
            this.wrappedBaseNames = new SessionNamesDataHelper(
               this.vlsi.BaseNames, prefix + "baseNames.", updates);
            this.wrappedBaseNames.setUpdates(updates);
         }

         public String getEntitlementName()
         {
            return this.vlsi.EntitlementName;
         }
         public void setEntitlementName(String value)
         {
            this.vlsi.EntitlementName = value;
            updates[prefix + "entitlementName"] = this.vlsi.EntitlementName;
         }

         /// <summary>
         /// Returns a new list on each call, in array order, so editing it changes nothing until it
         /// is passed back through the setter. A null array gives an empty list.
         /// </summary>
         public List<string> getApplicationEntitlementNames()
         {
            List<string> result = new List<string>();
            if (this.vlsi.ApplicationEntitlementNames == null)
            {
               return result;
            }
            foreach (string elem in this.vlsi.ApplicationEntitlementNames)
            {
               result.Add(elem);
            }
            return result;
         }

         /// <summary>
         /// Null and empty lists both store a null array. Otherwise ["A","B"] becomes a two-element
         /// array, and the map stores that same array under "applicationEntitlementNames".
         /// </summary>
         public void setApplicationEntitlementNames(List<string> value)
         {
            if (value == null || value.Count == 0)
            {
               this.vlsi.ApplicationEntitlementNames = null;
            }
            else
            {
               this.vlsi.ApplicationEntitlementNames = new string[value.Count];
               int i = 0;
               foreach (string arrElem in value)
               {
                  this.vlsi.ApplicationEntitlementNames[i] = arrElem;
                  i++;
               }
            }
            updates[prefix + "applicationEntitlementNames"] = this.vlsi.ApplicationEntitlementNames;
         }

         public String getSiteName()
         {
            return this.vlsi.SiteName;
         }
         public void setSiteName(String value)
         {
            this.vlsi.SiteName = value;
            updates[prefix + "siteName"] = this.vlsi.SiteName;
         }

         public String getBrokeringPodName()
         {
            return this.vlsi.BrokeringPodName;
         }
         public void setBrokeringPodName(String value)
         {
            this.vlsi.BrokeringPodName = value;
            updates[prefix + "brokeringPodName"] = this.vlsi.BrokeringPodName;
         }

         public String getPodName()
         {
            return this.vlsi.PodName;
         }
         public void setPodName(String value)
         {
            this.vlsi.PodName = value;
            updates[prefix + "podName"] = this.vlsi.PodName;
         }
      }
      /// <summary>
      /// Wraps a SessionLocalSummaryView object with three cached child helpers, for names,
      /// reference and session data. Each child writes keys under its own path segment in this
      /// helper's map.
      /// </summary>
      public class SessionLocalSummaryViewHelper
      {
         private SessionLocalSummaryView vlsi;
         private string prefix;
         public IDictionary <string, object> updates;
         /// <summary>
         /// Child helper caches. Each one is cleared by its object setter and rebuilt by its helper
         /// setter. Direct replacement of the nested object on the data object leaves the cache
         /// pointing at the old object.
         /// </summary>
         private SessionNamesDataHelper wrappedNamesData;
         private SessionLocalReferenceDataHelper wrappedReferenceData;
         private SessionDataHelper wrappedSessionData;

         public SessionLocalSummaryViewHelper()
               : this(create(), null, null)
         {
         }
         public SessionLocalSummaryViewHelper(SessionLocalSummaryView vlsi)
               : this(vlsi, null, null)
         {
         }

         public SessionLocalSummaryViewHelper(SessionLocalSummaryView vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         /// <summary>
         /// Attaches fresh names, reference and session data objects, so all three child getters
         /// return helpers for a helper made by the parameterless constructor.
         /// </summary>
         public static SessionLocalSummaryView create()
         {
            SessionLocalSummaryView result = new SessionLocalSummaryView();
            result.NamesData = SessionNamesDataHelper.create();
            result.ReferenceData = SessionLocalReferenceDataHelper.create();
            result.SessionData = SessionDataHelper.create();
            return result;
         }

         /// <summary>
         /// Replaces this helper's map only. Child helpers already cached keep the map they were
         /// built with, so only children created after this call write to the new map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionLocalSummaryView getDataObject()
         {
            return this.vlsi;
         }
         public SessionId getId()
         {
            return this.vlsi.Id;
         }
         /// <summary>
         /// Records the id under prefix plus "id". At top level the key is simply "id".
         /// </summary>
         public void setId(SessionId value)
         {
            this.vlsi.Id = value;
            updates[prefix + "id"] = this.vlsi.Id;
         }

         /// <summary>
         /// Returns null and caches nothing when NamesData is absent. Otherwise the child writes
         /// keys such as "namesData.desktopName" for a top-level helper.
         /// </summary>
         public SessionNamesDataHelper getNamesDataHelper()
         {
            if (this.vlsi.NamesData == null)
            {
               return null;
            }

            if (this.wrappedNamesData == null)
            {
               this.wrappedNamesData = new SessionNamesDataHelper(this.vlsi.NamesData, prefix + "namesData.", updates);
            }

            return this.wrappedNamesData;
         }

         /// <summary>
         /// Dropping the cache makes the next getNamesDataHelper wrap the new object. A null value
         /// records null under "namesData" and makes that getter return null.
         /// </summary>
         public void setNamesData(SessionNamesData value)
         {
            this.vlsi.NamesData = value;
            this.wrappedNamesData = null;
            updates[prefix + "namesData"] = this.vlsi.NamesData;
         }

         /// <summary>
         /// Only the passed helper's data object is attached. Its prefix and map are ignored, and
         /// the new cached child writes under "namesData." in this helper's map. A null argument
         /// throws NullReferenceException.
         /// </summary>
         public void setNamesDataHelper(SessionNamesDataHelper value)
         {
            this.vlsi.NamesData = value.getDataObject();
            updates[prefix + "namesData"] = this.vlsi.NamesData;
            this.wrappedNamesData = new SessionNamesDataHelper(
               this.vlsi.NamesData, prefix + "namesData.", updates);
            this.wrappedNamesData.setUpdates(updates);
         }

         /// <summary>
         /// Builds the reference child on first request with prefix plus "referenceData.". Its
         /// setGroups, for example, writes "referenceData.groups".
         /// </summary>
         public SessionLocalReferenceDataHelper getReferenceDataHelper()
         {
            if (this.vlsi.ReferenceData == null)
            {
               return null;
            }

            if (this.wrappedReferenceData == null)
            {
               this.wrappedReferenceData = new SessionLocalReferenceDataHelper(this.vlsi.ReferenceData, prefix + "referenceData.", updates);
            }

            return this.wrappedReferenceData;
         }

         /// <summary>
         /// Records the new object or null and clears the cached child, so the next
         /// getReferenceDataHelper wraps the new value or returns null.
         /// </summary>
         public void setReferenceData(SessionLocalReferenceData value)
         {
            this.vlsi.ReferenceData = value;
            this.wrappedReferenceData = null;
            updates[prefix + "referenceData"] = this.vlsi.ReferenceData;
         }

         /// <summary>
         /// Attaches the passed helper's object and caches a fresh child over it that uses this
         /// helper's map, so the passed helper's earlier entries are not carried over.
         /// </summary>
         public void setReferenceDataHelper(SessionLocalReferenceDataHelper value)
         {
            this.vlsi.ReferenceData = value.getDataObject();
            updates[prefix + "referenceData"] = this.vlsi.ReferenceData;
            this.wrappedReferenceData = new SessionLocalReferenceDataHelper(
               this.vlsi.ReferenceData, prefix + "referenceData.", updates);
            this.wrappedReferenceData.setUpdates(updates);
         }

         /// <summary>
         /// Builds the session data child on first request, with keys such as
         /// "sessionData.sessionState" for a top-level helper. A missing SessionData gives null.
         /// </summary>
         public SessionDataHelper getSessionDataHelper()
         {
            if (this.vlsi.SessionData == null)
            {
               return null;
            }

            if (this.wrappedSessionData == null)
            {
               this.wrappedSessionData = new SessionDataHelper(this.vlsi.SessionData, prefix + "sessionData.", updates);
            }

            return this.wrappedSessionData;
         }

         /// <summary>
         /// Clears the cached child so later edits go through a helper over the new object rather
         /// than the replaced one.
         /// </summary>
         public void setSessionData(SessionData value)
         {
            this.vlsi.SessionData = value;
            this.wrappedSessionData = null;
            updates[prefix + "sessionData"] = this.vlsi.SessionData;
         }

         /// <summary>
         /// A null argument throws NullReferenceException before SessionData changes. Otherwise the
         /// whole object is recorded under "sessionData" and a new child is cached over it.
         /// </summary>
         public void setSessionDataHelper(SessionDataHelper value)
         {
            this.vlsi.SessionData = value.getDataObject();
            updates[prefix + "sessionData"] = this.vlsi.SessionData;
            this.wrappedSessionData = new SessionDataHelper(
               this.vlsi.SessionData, prefix + "sessionData.", updates);
            this.wrappedSessionData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wraps a SessionGlobalSummaryView object with the same three cached children as the local
      /// view. Here the names and reference children are the global helpers, which nest further, so
      /// keys can reach three levels such as "referenceData.localReferenceData.user".
      /// </summary>
      public class SessionGlobalSummaryViewHelper
      {
         private SessionGlobalSummaryView vlsi;
         private string prefix;
         public IDictionary <string, object> updates;
         /// <summary>
         /// Child helper caches. As in the local view, replacing a nested object directly on the
         /// data object leaves these caches wrapping the old one.
         /// </summary>
         private SessionGlobalNamesDataHelper wrappedNamesData;
         private SessionGlobalReferenceDataHelper wrappedReferenceData;
         private SessionDataHelper wrappedSessionData;

         public SessionGlobalSummaryViewHelper()
               : this(create(), null, null)
         {
         }
         public SessionGlobalSummaryViewHelper(SessionGlobalSummaryView vlsi)
               : this(vlsi, null, null)
         {
         }

         public SessionGlobalSummaryViewHelper(SessionGlobalSummaryView vlsi, String prefix, IDictionary<String, Object> updates)
         {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         /// <summary>
         /// Attaches nested objects. The names object also gets BaseNames from its own create(),
         /// but the reference object gets no LocalReferenceData, so that grandchild helper is null
         /// until one is set.
         /// </summary>
         public static SessionGlobalSummaryView create()
         {
            SessionGlobalSummaryView result = new SessionGlobalSummaryView();
            result.NamesData = SessionGlobalNamesDataHelper.create();
            result.ReferenceData = SessionGlobalReferenceDataHelper.create();
            result.SessionData = SessionDataHelper.create();
            return result;
         }

         /// <summary>
         /// Cached children keep the map they were created with. Only children built after this
         /// call, and this helper's own setters, use the new map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates)
         {
            this.updates = updates == null ? new Dictionary<String, Object>() : updates;
         }

         public SessionGlobalSummaryView getDataObject()
         {
            return this.vlsi;
         }
         public SessionId getId()
         {
            return this.vlsi.Id;
         }
         public void setId(SessionId value)
         {
            this.vlsi.Id = value;
            updates[prefix + "id"] = this.vlsi.Id;
         }

         /// <summary>
         /// Returns a global names child with prefix plus "namesData.". Its getBaseNamesHelper
         /// extends this to "namesData.baseNames.".
         /// </summary>
         public SessionGlobalNamesDataHelper getNamesDataHelper()
         {
            if (this.vlsi.NamesData == null)
            {
               return null;
            }

            if (this.wrappedNamesData == null)
            {
               this.wrappedNamesData = new SessionGlobalNamesDataHelper(this.vlsi.NamesData, prefix + "namesData.", updates);
            }

            return this.wrappedNamesData;
         }

         /// <summary>
         /// Records the replacement or null under "namesData" and clears the cache. A null value
         /// makes getNamesDataHelper return null.
         /// </summary>
         public void setNamesData(SessionGlobalNamesData value)
         {
            this.vlsi.NamesData = value;
            this.wrappedNamesData = null;
            updates[prefix + "namesData"] = this.vlsi.NamesData;
         }

         /// <summary>
         /// Takes the passed helper's data object only. The new child writes to this helper's map
         /// under "namesData.", and a null argument throws NullReferenceException.
         /// </summary>
         public void setNamesDataHelper(SessionGlobalNamesDataHelper value)
         {
            this.vlsi.NamesData = value.getDataObject();
            updates[prefix + "namesData"] = this.vlsi.NamesData;
            this.wrappedNamesData = new SessionGlobalNamesDataHelper(
               this.vlsi.NamesData, prefix + "namesData.", updates);
            this.wrappedNamesData.setUpdates(updates);
         }

         /// <summary>
         /// Builds the global reference child on first request. Example: its setSite writes
         /// "referenceData.site" for a top-level helper.
         /// </summary>
         public SessionGlobalReferenceDataHelper getReferenceDataHelper()
         {
            if (this.vlsi.ReferenceData == null)
            {
               return null;
            }

            if (this.wrappedReferenceData == null)
            {
               this.wrappedReferenceData = new SessionGlobalReferenceDataHelper(this.vlsi.ReferenceData, prefix + "referenceData.", updates);
            }

            return this.wrappedReferenceData;
         }

         /// <summary>
         /// Clears the cached child so the next getReferenceDataHelper wraps the new object, or
         /// returns null when value is null.
         /// </summary>
         public void setReferenceData(SessionGlobalReferenceData value)
         {
            this.vlsi.ReferenceData = value;
            this.wrappedReferenceData = null;
            updates[prefix + "referenceData"] = this.vlsi.ReferenceData;
         }

         /// <summary>
         /// Attaches the passed helper's object and caches a fresh child over this helper's map.
         /// Entries recorded in the passed helper's own map stay there.
         /// </summary>
         public void setReferenceDataHelper(SessionGlobalReferenceDataHelper value)
         {
            this.vlsi.ReferenceData = value.getDataObject();
            updates[prefix + "referenceData"] = this.vlsi.ReferenceData;
            this.wrappedReferenceData = new SessionGlobalReferenceDataHelper(
               this.vlsi.ReferenceData, prefix + "referenceData.", updates);
            this.wrappedReferenceData.setUpdates(updates);
         }

         /// <summary>
         /// Builds the session data child on first request with prefix plus "sessionData.", or
         /// returns null when SessionData is absent.
         /// </summary>
         public SessionDataHelper getSessionDataHelper()
         {
            if (this.vlsi.SessionData == null)
            {
               return null;
            }

            if (this.wrappedSessionData == null)
            {
               this.wrappedSessionData = new SessionDataHelper(this.vlsi.SessionData, prefix + "sessionData.", updates);
            }

            return this.wrappedSessionData;
         }

         /// <summary>
         /// Records the new object or null under "sessionData" and clears the cached child.
         /// </summary>
         public void setSessionData(SessionData value)
         {
            this.vlsi.SessionData = value;
            this.wrappedSessionData = null;
            updates[prefix + "sessionData"] = this.vlsi.SessionData;
         }

         /// <summary>
         /// A null argument throws NullReferenceException before SessionData changes. Otherwise the
         /// attached object is recorded whole, and a new child is cached that writes under
         /// "sessionData." in this helper's map.
         /// </summary>
         public void setSessionDataHelper(SessionDataHelper value)
         {
            this.vlsi.SessionData = value.getDataObject();
            updates[prefix + "sessionData"] = this.vlsi.SessionData;
            this.wrappedSessionData = new SessionDataHelper(
               this.vlsi.SessionData, prefix + "sessionData.", updates);
            this.wrappedSessionData.setUpdates(updates);
         }
      }
   }
}
