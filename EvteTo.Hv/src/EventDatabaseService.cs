/*
 * Reads and writes the event database configuration through service.EventDatabase, and offers
 * helpers that build change sets for it and for event records. The expected order is: read wraps
 * the fetched EventDatabaseInfo in a helper, the caller changes it through setters, and update
 * sends the logged changes from that same helper. Each setter writes the wrapped object and
 * records the value under prefix plus field name in a map. Nested helpers share their parent's map
 * under "database.", "settings.", "data." or "namesData.", so one map holds changes from the whole
 * tree. update turns that map into MapEntry items with ClientUtils.getUpdates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace  EvteTo.Hv {

	/**
	* <p>Provides access to the database for Event Database export.</p>
	**/

   public class EventDatabaseService {
      
      /// <summary>
      /// The helper returned here has its own map. It is tied to no info helper until it is passed
      /// to setDatabaseHelper, and even then its own map is not the one that gets sent.
      /// </summary>
      public EventDatabaseSettingsHelper getEventDatabaseSettingsHelper() { 
         return new EventDatabaseSettingsHelper();
      }


      public class EventDatabaseSettingsHelper { 
      
         /// <summary>
         /// Setters change this object in place, so the change is visible to anyone else holding
         /// it.
         /// </summary>
         private EventDatabaseSettings vlsi;
         
         /// <summary>
         /// It is empty for a standalone helper and "database." when the helper is built by an info
         /// helper.
         /// </summary>
         private string prefix;
         
         /// <summary>
         /// Maps key to latest value. A repeated set of the same field overwrites the earlier
         /// entry.
         /// </summary>
         public IDictionary<string, object> updates;

         public EventDatabaseSettingsHelper() : this(create(), null, null) { 
           
         }

         public EventDatabaseSettingsHelper(EventDatabaseSettings vlsi) : this(vlsi, null, null) { 
         }
         

         /// <summary>
         /// Readonly instance fields, so code reaches them through a helper object rather than the
         /// type.
         /// </summary>
         public readonly string TYPE_MYSQL = "MYSQL";
         
         public readonly string TYPE_SQLSERVER = "SQLSERVER";
         
         public readonly string TYPE_ORACLE = "ORACLE";

         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new Dictionary. A given map is shared
         /// by reference, which is how child changes reach the parent's map.
         /// </summary>
         public EventDatabaseSettingsHelper(EventDatabaseSettings vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventDatabaseSettings create() {
            EventDatabaseSettings f = new EventDatabaseSettings();
            return f;
         }
         
         /// <summary>
         /// Only later setters use the new map. Entries already in the old map stay there.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventDatabaseSettings getDataObject() {
            return vlsi;
         }
         
         public string getServer() {
            return vlsi.Server;
         }

         public void setServer(string value) {
            vlsi.Server = value;
            // For example, a helper built by an info helper records setServer("h1") as
            // "database.server" -> "h1".
            updates[prefix + "server"] = vlsi.Server;
         }
         
         public string getType() {
            return vlsi.Type;
         }

         public void setType(string value) {
            vlsi.Type = value;
            updates[prefix + "type"] = vlsi.Type;
         }
         
         public int getPort() {
            return vlsi.Port;
         }

         public void setPort(int value) {
            vlsi.Port = value;
            updates[prefix + "port"] = vlsi.Port;
         }
         
         public string getName() {
            return vlsi.Name;
         }

         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
         }
         
         public string getUserName() {
            return vlsi.UserName;
         }

         public void setUserName(string value) {
            vlsi.UserName = value;
            updates[prefix + "userName"] = vlsi.UserName;
         }
         
         public EvteTo.Hv.SecureString getPassword() {
            return vlsi.Password;
         }

         public void setPassword(EvteTo.Hv.SecureString value) {
            vlsi.Password = value;
            // The entry holds the same SecureString object that was set on the data object.
            updates[prefix + "password"] = vlsi.Password;
         }
         
         public string getTablePrefix() {
            return vlsi.TablePrefix;
         }

         public void setTablePrefix(string value) {
            vlsi.TablePrefix = value;
            updates[prefix + "tablePrefix"] = vlsi.TablePrefix;
         }
      
      }
      
      /// <summary>
      /// Gives a standalone helper over a fresh object with its own empty map.
      /// </summary>
      public EventDatabaseEventSettingsHelper getEventDatabaseEventSettingsHelper() { 
         return new EventDatabaseEventSettingsHelper();
      }


      public class  EventDatabaseEventSettingsHelper { 
      
         private EventDatabaseEventSettings vlsi;
         
         private string prefix;
         
         public IDictionary<string, object> updates;

         public EventDatabaseEventSettingsHelper() : this(create(), null, null) { 
           
         }

         public EventDatabaseEventSettingsHelper(EventDatabaseEventSettings vlsi) : this(vlsi, null, null) { 
         }
         

         /// <summary>
         /// Readonly instance fields, reached through a helper object.
         /// </summary>
         public readonly string SHOW_EVENTS_FOR_TIME_ONE_WEEK = "ONE_WEEK";
         
         public readonly string SHOW_EVENTS_FOR_TIME_TWO_WEEKS = "TWO_WEEKS";
         
         public readonly string SHOW_EVENTS_FOR_TIME_THREE_WEEKS = "THREE_WEEKS";
         
         public readonly string SHOW_EVENTS_FOR_TIME_ONE_MONTH = "ONE_MONTH";
         
         public readonly string SHOW_EVENTS_FOR_TIME_TWO_MONTHS = "TWO_MONTHS";
         
         public readonly string SHOW_EVENTS_FOR_TIME_THREE_MONTHS = "THREE_MONTHS";
         
         public readonly string SHOW_EVENTS_FOR_TIME_SIX_MONTHS = "SIX_MONTHS";

         /// <summary>
         /// Same null handling as the other helpers: the prefix falls back to "" and the map falls
         /// back to a new Dictionary.
         /// </summary>
         public EventDatabaseEventSettingsHelper(EventDatabaseEventSettings vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventDatabaseEventSettings create() {
            EventDatabaseEventSettings f = new EventDatabaseEventSettings();
            return f;
         }
         
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventDatabaseEventSettings getDataObject() {
            return vlsi;
         }
         
         public string getShowEventsForTime() {
            return vlsi.ShowEventsForTime;
         }

         public void setShowEventsForTime(string value) {
            vlsi.ShowEventsForTime = value;
            // When the info helper builds this helper, the key becomes
            // "settings.showEventsForTime".
            updates[prefix + "showEventsForTime"] = vlsi.ShowEventsForTime;
         }
         
         public int getClassifyEventsAsNewForDays() {
            return vlsi.ClassifyEventsAsNewForDays;
         }

         public void setClassifyEventsAsNewForDays(int value) {
            vlsi.ClassifyEventsAsNewForDays = value;
            // The int is boxed into the map, so the entry keeps the value as it was at this call.
            updates[prefix + "classifyEventsAsNewForDays"] = vlsi.ClassifyEventsAsNewForDays;
         }
      
      }
      
      public EventDatabaseInfoHelper getEventDatabaseInfoHelper() { 
         return new EventDatabaseInfoHelper();
      }


      public class  EventDatabaseInfoHelper { 
      
         private EventDatabaseInfo vlsi;
         
         private string prefix;
         
         public IDictionary<string, object> updates;

         /// <summary>
         /// Cached child helpers, built lazily and kept until a helper setter replaces them or a
         /// plain setter drops them.
         /// </summary>
         private  EventDatabaseSettingsHelper wrappedDatabase;

         /// <summary>
         /// Follows the same caching rule as the field above, for Settings under the "settings."
         /// prefix.
         /// </summary>
         private  EventDatabaseEventSettingsHelper wrappedSettings;

         public EventDatabaseInfoHelper() : this(create(), null, null) { 
           
         }

         public EventDatabaseInfoHelper(EventDatabaseInfo vlsi) : this(vlsi, null, null) { 
         }

         /// <summary>
         /// A helper made by read starts with an empty map, so the map holds only changes made
         /// after the fetch.
         /// </summary>
         public EventDatabaseInfoHelper(EventDatabaseInfo vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventDatabaseInfo create() {
            EventDatabaseInfo f = new EventDatabaseInfo();
            return f;
         }
         
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventDatabaseInfo getDataObject() {
            return vlsi;
         }
         
         public bool getEventDatabaseSet() {
            return vlsi.EventDatabaseSet;
         }

         /// <summary>
         /// With true, a missing Database and a missing Settings are each created empty through
         /// their setters. For example, when both are null the map gains "eventDatabaseSet",
         /// "database" and "settings". With false, existing children stay in place.
         /// </summary>
         public void setEventDatabaseSet(bool value) {
            vlsi.EventDatabaseSet = value;
            updates[prefix + "eventDatabaseSet"] = vlsi.EventDatabaseSet;
            if(value == true) { 
               if(vlsi.Database == null) { 
                  setDatabase(EventDatabaseSettingsHelper.create());
               }
               if(vlsi.Settings == null) { 
                  setSettings(EventDatabaseEventSettingsHelper.create());
               }
            }
         }
         
         /// <summary>
         /// Returns null while no Database is attached. Otherwise it builds the child helper once
         /// over this map with prefix "database." and returns the cached instance after that.
         /// </summary>
         public EventDatabaseSettingsHelper getDatabaseHelper() {
            if(vlsi.Database == null) { 
               return null;
            }
            if(this.wrappedDatabase == null) { 
               this.wrappedDatabase = new EventDatabaseSettingsHelper(vlsi.Database, prefix + "database.", updates);
            }
            return wrappedDatabase;
         }

         /// <summary>
         /// Replaces the object directly. A helper already cached is dropped, so the next call
         /// wraps the new object.
         /// </summary>
         public void setDatabase(EventDatabaseSettings value) {
            vlsi.Database = value;
            wrappedDatabase = null;
            // Keys recorded earlier under "database." stay in the map beside this whole-object
            // entry.
            updates[prefix + "database"] = vlsi.Database;
         }

         /// <summary>
         /// Adopts the given helper's object and caches a new helper over it under "database." on
         /// this map. A null argument throws.
         /// </summary>
         public void setDatabaseHelper(EventDatabaseSettingsHelper value) {
            vlsi.Database = value.getDataObject();
            updates[prefix + "database"] = vlsi.Database;
            this.wrappedDatabase = new EventDatabaseSettingsHelper(
               vlsi.Database, prefix + "database.", updates);
            wrappedDatabase.setUpdates(updates);
         }
         
         /// <summary>
         /// Works like getDatabaseHelper, but for Settings. Child setters record keys such as
         /// "settings.classifyEventsAsNewForDays".
         /// </summary>
         public EventDatabaseEventSettingsHelper getSettingsHelper() {
            if(vlsi.Settings == null) { 
               return null;
            }
            if(this.wrappedSettings == null) { 
               this.wrappedSettings = new EventDatabaseEventSettingsHelper(vlsi.Settings, prefix + "settings.", updates);
            }
            return wrappedSettings;
         }

         /// <summary>
         /// Drops the cached settings helper, so the next getSettingsHelper call wraps the new
         /// object. The entry holds the whole object under "settings".
         /// </summary>
         public void setSettings(EventDatabaseEventSettings value) {
            vlsi.Settings = value;
            wrappedSettings = null;
            updates[prefix + "settings"] = vlsi.Settings;
         }

         /// <summary>
         /// A null argument throws at getDataObject. The helper passed in keeps its own map, so its
         /// later setters do not reach this map; further changes should go through
         /// getSettingsHelper.
         /// </summary>
         public void setSettingsHelper(EventDatabaseEventSettingsHelper value) {
            vlsi.Settings = value.getDataObject();
            updates[prefix + "settings"] = vlsi.Settings;
            this.wrappedSettings = new EventDatabaseEventSettingsHelper(
               vlsi.Settings, prefix + "settings.", updates);
            wrappedSettings.setUpdates(updates);
         }
      
      }
      
      /// <summary>
      /// Builds a standalone helper over a new empty EventData.
      /// </summary>
      public EventDataHelper getEventDataHelper() { 
         return new EventDataHelper();
      }


      public class EventDataHelper { 
      
         private EventData vlsi;
         
         private string prefix;
         
         public IDictionary<string, object> updates;

         public EventDataHelper() : this(create(), null, null) { 
           
         }

         public EventDataHelper(EventData vlsi) : this(vlsi, null, null) { 
         }
         

         /// <summary>
         /// Readonly instance fields that hold the severity and module strings.
         /// </summary>
         public readonly string SEVERITY_INFO = "INFO";
         
         public readonly string SEVERITY_WARNING = "WARNING";
         
         public readonly string SEVERITY_ERROR = "ERROR";
         
         public readonly string SEVERITY_AUDIT_SUCCESS = "AUDIT_SUCCESS";
         
         public readonly string SEVERITY_AUDIT_FAIL = "AUDIT_FAIL";
         
         public readonly string MODULE_ADMIN = "Admin";
         
         public readonly string MODULE_BROKER = "Broker";
         
         public readonly string MODULE_CLIENT = "Client";
         
         public readonly string MODULE_AGENT = "Agent";
         
         public readonly string MODULE_VLSI = "Vlsi";
         
         public readonly string MODULE_FRAMEWORK = "Framework";
         
         public readonly string MODULE_TUNNEL = "Tunnel";
         
         public readonly string MODULE_ENDPOINT = "Endpoint";
         
         public readonly string MODULE_TRANSFERSERVER = "TransferServer";

         /// <summary>
         /// Same null handling: a null prefix becomes "" and a null map becomes a new Dictionary.
         /// </summary>
         public EventDataHelper(EventData vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventData create() {
            EventData f = new EventData();
            return f;
         }
         
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventData getDataObject() {
            return vlsi;
         }
         
         public string getEventType() {
            return vlsi.EventType;
         }

         public void setEventType(string value) {
            vlsi.EventType = value;
            updates[prefix + "eventType"] = vlsi.EventType;
         }
         
         public string getSeverity() {
            return vlsi.Severity;
         }

         public void setSeverity(string value) {
            vlsi.Severity = value;
            // Under an EventSummaryViewHelper, the key becomes "data.severity".
            updates[prefix + "severity"] = vlsi.Severity;
         }
         
         public System.DateTime getTime() {
            return vlsi.Time;
         }

         public void setTime(System.DateTime value) {
            vlsi.Time = value;
            // DateTime is a struct, so the boxed entry is a copy of the value set here.
            updates[prefix + "time"] = vlsi.Time;
         }
         
         public string getModule() {
            return vlsi.Module;
         }

         public void setModule(string value) {
            vlsi.Module = value;
            updates[prefix + "module"] = vlsi.Module;
         }
         
         public string getMessage() {
            return vlsi.Message;
         }

         public void setMessage(string value) {
            vlsi.Message = value;
            updates[prefix + "message"] = vlsi.Message;
         }
         
         public string getNode() {
            return vlsi.Node;
         }

         public void setNode(string value) {
            vlsi.Node = value;
            updates[prefix + "node"] = vlsi.Node;
         }
         
         public EvteTo.Hv.UserOrGroupId getUserId() {
            return vlsi.UserId;
         }

         public void setUserId(EvteTo.Hv.UserOrGroupId value) {
            vlsi.UserId = value;
            // The entry refers to the same id object that is set on the data object.
            updates[prefix + "userId"] = vlsi.UserId;
         }
         
         public EvteTo.Hv.DesktopId getDesktopId() {
            return vlsi.DesktopId;
         }

         public void setDesktopId(EvteTo.Hv.DesktopId value) {
            vlsi.DesktopId = value;
            updates[prefix + "desktopId"] = vlsi.DesktopId;
         }
         
         public EvteTo.Hv.ApplicationId getApplicationId() {
            return vlsi.ApplicationId;
         }

         public void setApplicationId(EvteTo.Hv.ApplicationId value) {
            vlsi.ApplicationId = value;
            updates[prefix + "applicationId"] = vlsi.ApplicationId;
         }
         
         public EvteTo.Hv.MachineId getMachineId() {
            return vlsi.MachineId;
         }

         public void setMachineId(EvteTo.Hv.MachineId value) {
            vlsi.MachineId = value;
            updates[prefix + "machineId"] = vlsi.MachineId;
         }
         
         public EvteTo.Hv.RDSServerId getRdsServerId() {
            return vlsi.RdsServerId;
         }

         public void setRdsServerId(EvteTo.Hv.RDSServerId value) {
            vlsi.RdsServerId = value;
            updates[prefix + "rdsServerId"] = vlsi.RdsServerId;
         }
         
         public EvteTo.Hv.FarmId getFarmId() {
            return vlsi.FarmId;
         }

         public void setFarmId(EvteTo.Hv.FarmId value) {
            vlsi.FarmId = value;
            updates[prefix + "farmId"] = vlsi.FarmId;
         }
         
         public EvteTo.Hv.SessionId getSessionId() {
            return vlsi.SessionId;
         }

         public void setSessionId(EvteTo.Hv.SessionId value) {
            vlsi.SessionId = value;
            updates[prefix + "sessionId"] = vlsi.SessionId;
         }
         
         public string getLogonTiming() {
            return vlsi.LogonTiming;
         }

         public void setLogonTiming(string value) {
            vlsi.LogonTiming = value;
            updates[prefix + "logonTiming"] = vlsi.LogonTiming;
         }
      
      }
      
      public EventNamesDataHelper getEventNamesDataHelper() { 
         return new EventNamesDataHelper();
      }


      /// <summary>
      /// Follows the same pattern as the other helpers: plain string fields plus a nullable process
      /// id.
      /// </summary>
      public class EventNamesDataHelper { 
      
         private EventNamesData vlsi;
         
         private string prefix;
         
         public IDictionary<string, object> updates;

         public EventNamesDataHelper() : this(create(), null, null) { 
           
         }

         public EventNamesDataHelper(EventNamesData vlsi) : this(vlsi, null, null) { 
         }

         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new Dictionary. Under a summary
         /// helper, the prefix is "namesData.".
         /// </summary>
         public EventNamesDataHelper(EventNamesData vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventNamesData create() {
            EventNamesData f = new EventNamesData();
            return f;
         }
         
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventNamesData getDataObject() {
            return vlsi;
         }
         
         public string getUserSid() {
            return vlsi.UserSid;
         }

         public void setUserSid(string value) {
            vlsi.UserSid = value;
            updates[prefix + "userSid"] = vlsi.UserSid;
         }
         
         public string getUserDisplayName() {
            return vlsi.UserDisplayName;
         }

         public void setUserDisplayName(string value) {
            vlsi.UserDisplayName = value;
            updates[prefix + "userDisplayName"] = vlsi.UserDisplayName;
         }
         
         public string getDesktopName() {
            return vlsi.DesktopName;
         }

         public void setDesktopName(string value) {
            vlsi.DesktopName = value;
            updates[prefix + "desktopName"] = vlsi.DesktopName;
         }
         
         public string getDesktopDisplayName() {
            return vlsi.DesktopDisplayName;
         }

         public void setDesktopDisplayName(string value) {
            vlsi.DesktopDisplayName = value;
            updates[prefix + "desktopDisplayName"] = vlsi.DesktopDisplayName;
         }
         
         public string getApplicationName() {
            return vlsi.ApplicationName;
         }

         public void setApplicationName(string value) {
            vlsi.ApplicationName = value;
            updates[prefix + "applicationName"] = vlsi.ApplicationName;
         }
         
         public string getApplicationDisplayName() {
            return vlsi.ApplicationDisplayName;
         }

         public void setApplicationDisplayName(string value) {
            vlsi.ApplicationDisplayName = value;
            updates[prefix + "applicationDisplayName"] = vlsi.ApplicationDisplayName;
         }
         
         public string getMachineName() {
            return vlsi.MachineName;
         }

         public void setMachineName(string value) {
            vlsi.MachineName = value;
            updates[prefix + "machineName"] = vlsi.MachineName;
         }
         
         public string getMachineGuid() {
            return vlsi.MachineGuid;
         }

         public void setMachineGuid(string value) {
            vlsi.MachineGuid = value;
            updates[prefix + "machineGuid"] = vlsi.MachineGuid;
         }
         
         public string getFarmName() {
            return vlsi.FarmName;
         }

         public void setFarmName(string value) {
            vlsi.FarmName = value;
            updates[prefix + "farmName"] = vlsi.FarmName;
         }
         
         public string getFarmDisplayName() {
            return vlsi.FarmDisplayName;
         }

         public void setFarmDisplayName(string value) {
            vlsi.FarmDisplayName = value;
            updates[prefix + "farmDisplayName"] = vlsi.FarmDisplayName;
         }
         
         public string getEndUserDisplayName() {
            return vlsi.EndUserDisplayName;
         }

         public void setEndUserDisplayName(string value) {
            vlsi.EndUserDisplayName = value;
            updates[prefix + "endUserDisplayName"] = vlsi.EndUserDisplayName;
         }
         
         public string getThinappDisplayName() {
            return vlsi.ThinappDisplayName;
         }

         public void setThinappDisplayName(string value) {
            vlsi.ThinappDisplayName = value;
            updates[prefix + "thinappDisplayName"] = vlsi.ThinappDisplayName;
         }
         
         public int? getProcessId() {
            return vlsi.ProcessId;
         }

         /// <summary>
         /// A null value is still recorded: the key is present with a null entry, because boxing an
         /// empty int? gives null.
         /// </summary>
         public void setProcessId(int? value) {
            vlsi.ProcessId = value;
            updates[prefix + "processId"] = vlsi.ProcessId;
         }
         
         public string getProcessName() {
            return vlsi.ProcessName;
         }

         public void setProcessName(string value) {
            vlsi.ProcessName = value;
            updates[prefix + "processName"] = vlsi.ProcessName;
         }
      
      }
      
      public EventSummaryViewHelper getEventSummaryViewHelper() { 
         return new EventSummaryViewHelper();
      }


      /// <summary>
      /// Wraps one event record that has two child objects, each with its own lazily cached helper
      /// on the shared map.
      /// </summary>
      public class  EventSummaryViewHelper { 
      
         private EventSummaryView vlsi;
         
         private string prefix;
         
         public IDictionary<string, object> updates;

         private  EventDataHelper wrappedData;

         private  EventNamesDataHelper wrappedNamesData;

         public EventSummaryViewHelper() : this(create(), null, null) { 
           
         }

         public EventSummaryViewHelper(EventSummaryView vlsi) : this(vlsi, null, null) { 
         }

         public EventSummaryViewHelper(EventSummaryView vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /// <summary>
         /// This create fills both Data and NamesData with fresh objects, so on a new helper
         /// getDataHelper and getNamesDataHelper return helpers instead of null.
         /// </summary>
         public static EventSummaryView create() {
            return new EventSummaryView {
               Data = EventDataHelper.create(),
               NamesData = EventNamesDataHelper.create()
            };
         }
         
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventSummaryView getDataObject() {
            return vlsi;
         }
         
         public int getEventId() {
            return vlsi.EventId;
         }

         public void setEventId(int value) {
            vlsi.EventId = value;
            updates[prefix + "eventId"] = vlsi.EventId;
         }
         
         /// <summary>
         /// Returns null only when Data was set to null. Otherwise it builds one cached helper with
         /// prefix "data." over this map.
         /// </summary>
         public EventDataHelper getDataHelper() {
            if(vlsi.Data == null) { 
               return null;
            }
            if(this.wrappedData == null) { 
               this.wrappedData = new EventDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         /// <summary>
         /// Drops the cached helper, so the next getDataHelper call wraps the new object.
         /// </summary>
         public void setData(EventData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         /// <summary>
         /// A null argument throws. The argument's own map is not linked to this one; later edits
         /// should go through getDataHelper.
         /// </summary>
         public void setDataHelper(EventDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            this.wrappedData = new EventDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
         
         /// <summary>
         /// Same as getDataHelper, with the prefix "namesData.". For example, setMachineName
         /// through it records "namesData.machineName".
         /// </summary>
         public EventNamesDataHelper getNamesDataHelper() {
            if(vlsi.NamesData == null) { 
               return null;
            }
            if(this.wrappedNamesData == null) { 
               this.wrappedNamesData = new EventNamesDataHelper(vlsi.NamesData, prefix + "namesData.", updates);
            }
            return wrappedNamesData;
         }

         /// <summary>
         /// Drops the cached names helper and records the whole object under "namesData".
         /// </summary>
         public void setNamesData(EventNamesData value) {
            vlsi.NamesData = value;
            wrappedNamesData = null;
            updates[prefix + "namesData"] = vlsi.NamesData;
         }

         /// <summary>
         /// A null argument throws. The cached helper is rebuilt over the adopted object and this
         /// map.
         /// </summary>
         public void setNamesDataHelper(EventNamesDataHelper value) {
            vlsi.NamesData = value.getDataObject();
            updates[prefix + "namesData"] = vlsi.NamesData;
            this.wrappedNamesData = new EventNamesDataHelper(vlsi.NamesData, prefix + "namesData.", updates);
            wrappedNamesData.setUpdates(updates);
         }
      }
   
      /// <summary>
      /// Returns null when the service returns none. Otherwise the helper starts with prefix "" and
      /// an empty map.
      /// </summary>
      public EventDatabaseInfoHelper read(Services service) { 
         EventDatabaseInfo qr = EventDatabase_Get(service);
         if(qr == null) { 
            return null;
         }
         return new EventDatabaseInfoHelper(qr);
      }
   
      /// <summary>
      /// A null client throws. An empty map skips the service call. The map is not cleared after
      /// sending, so a second call sends the same entries again.
      /// </summary>
      public void update(Services service, EventDatabaseInfoHelper client) { 
         if(client.updates.Count != 0) { 
            MapEntry[] entries = ClientUtils.getUpdates(client.updates);
            EventDatabase_Update(service, entries);
         }
      }
   
      /// <summary>
      /// Hands the call to service.EventDatabase and returns the result as it is.
      /// </summary>
      public EventDatabaseInfo EventDatabase_Get(Services service) { 
         return service.EventDatabase.EventDatabase_Get();
      }
      
      /// <summary>
      /// Sends the given entries to service.EventDatabase as they are.
      /// </summary>
      public void EventDatabase_Update(Services service, MapEntry[] updates) { 
         service.EventDatabase.EventDatabase_Update(updates);
      }
      
      public void EventDatabase_Clear(Services service) { 
         service.EventDatabase.EventDatabase_Clear();
      }
      
      /// <summary>
      /// A new reference is built on each call, with both Type and Value set to "EventDatabase".
      /// </summary>
      public ManagedObjectReference getMob() { 
         return new ManagedObjectReference() { Type = "EventDatabase", Value = "EventDatabase"};
      }
   }
}
