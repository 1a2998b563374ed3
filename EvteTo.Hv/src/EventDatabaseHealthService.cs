/*
 * Wraps the event database health records in helpers that change a data object and log each
 * change. Every setter writes the field on the wrapped object and then stores the new value in an
 * updates map, under the key prefix plus field name. The info helper builds its child data helper
 * over the same map with the prefix "data.", so one map collects changes made at both levels. The
 * service class passes health reads through to service.EventDatabaseHealth and returns a fixed
 * managed object reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace  EvteTo.Hv {

	/**
	* <p>Provides access to information about the Event Database log health. </p>
	**/

   public class EventDatabaseHealthService {
      
      /// <summary>
      /// Each call returns a new helper over a fresh empty object, with its own empty map and an
      /// empty prefix.
      /// </summary>
      public EventDatabaseHealthDataHelper getEventDatabaseHealthDataHelper() { 
         return new EventDatabaseHealthDataHelper();
      }


      public class EventDatabaseHealthDataHelper { 
      
         /// <summary>
         /// Getters read this object and setters write it directly. Anyone else holding the same
         /// object sees the changes at once.
         /// </summary>
         private EventDatabaseHealthData vlsi;
         
         /// <summary>
         /// Put in front of every key this helper records. It is "" at top level and "data." when
         /// the info helper builds this helper.
         /// </summary>
         private string prefix;
         
         /// <summary>
         /// Holds key to latest value. Setting the same field twice overwrites its entry, so only
         /// the last value stays.
         /// </summary>
         public IDictionary<string, object> updates;

         public EventDatabaseHealthDataHelper() : this(create(), null, null) { 
           
         }

         public EventDatabaseHealthDataHelper(EventDatabaseHealthData vlsi) : this(vlsi, null, null) { 
         }
         

         /// <summary>
         /// These are readonly instance fields, not constants, so code must reach them through a
         /// helper instance.
         /// </summary>
         public readonly string DATABASE_TYPE_ORACLE = "ORACLE";
         
         public readonly string DATABASE_TYPE_SQLSERVER = "SQLSERVER";
         
         public readonly string DATABASE_TYPE_UNDEFINED = "UNDEFINED";
         
         public readonly string STATE_CONNECTED = "CONNECTED";
         
         public readonly string STATE_CONNECTING = "CONNECTING";
         
         public readonly string STATE_DISCONNECTED = "DISCONNECTED";
         
         public readonly string STATE_RECONNECTING = "RECONNECTING";
         
         public readonly string STATE_ERROR = "ERROR";

         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new Dictionary, so the setters never
         /// meet a null here. A map that is passed in is shared by reference, so its entries reach
         /// the caller.
         /// </summary>
         public EventDatabaseHealthDataHelper(EventDatabaseHealthData vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventDatabaseHealthData create() {
            EventDatabaseHealthData f = new EventDatabaseHealthData();
            return f;
         }
         
         /// <summary>
         /// Only this helper's later setters write to the new map. Entries already recorded stay in
         /// the old map, and a child helper built earlier keeps the map it was given.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventDatabaseHealthData getDataObject() {
            return vlsi;
         }
         
         public string getServerName() {
            return vlsi.ServerName;
         }

         public void setServerName(string value) {
            vlsi.ServerName = value;
            // For example, with prefix "data.", setServerName("db1") stores "db1" under
            // "data.serverName".
            updates[prefix + "serverName"] = vlsi.ServerName;
         }
         
         public int getPort() {
            return vlsi.Port;
         }

         public void setPort(int value) {
            vlsi.Port = value;
            updates[prefix + "port"] = vlsi.Port;
         }
         
         public string getDatabaseType() {
            return vlsi.DatabaseType;
         }

         public void setDatabaseType(string value) {
            vlsi.DatabaseType = value;
            updates[prefix + "databaseType"] = vlsi.DatabaseType;
         }
         
         public string getUserName() {
            return vlsi.UserName;
         }

         public void setUserName(string value) {
            vlsi.UserName = value;
            updates[prefix + "userName"] = vlsi.UserName;
         }
         
         public string getDatabaseName() {
            return vlsi.DatabaseName;
         }

         public void setDatabaseName(string value) {
            vlsi.DatabaseName = value;
            updates[prefix + "databaseName"] = vlsi.DatabaseName;
         }
         
         public string getTablePrefix() {
            return vlsi.TablePrefix;
         }

         public void setTablePrefix(string value) {
            vlsi.TablePrefix = value;
            updates[prefix + "tablePrefix"] = vlsi.TablePrefix;
         }
         
         public string getState() {
            return vlsi.State;
         }

         public void setState(string value) {
            vlsi.State = value;
            updates[prefix + "state"] = vlsi.State;
         }
         
         public string getError() {
            return vlsi.Error;
         }

         public void setError(string value) {
            vlsi.Error = value;
            updates[prefix + "error"] = vlsi.Error;
         }
      
      }
      
      public EventDatabaseHealthInfoHelper getEventDatabaseHealthInfoHelper() { 
         return new EventDatabaseHealthInfoHelper();
      }


      public class  EventDatabaseHealthInfoHelper { 
      
         private EventDatabaseHealthInfo vlsi;
         
         private string prefix;
         
         public IDictionary<string, object> updates;

         private  EventDatabaseHealthDataHelper wrappedData;

         public EventDatabaseHealthInfoHelper() : this(create(), null, null) { 
           
         }

         public EventDatabaseHealthInfoHelper(EventDatabaseHealthInfo vlsi) : this(vlsi, null, null) { 
         }

         public EventDatabaseHealthInfoHelper(EventDatabaseHealthInfo vlsi, string prefix, IDictionary<string, object> updates) { 
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         public static EventDatabaseHealthInfo create() {
            EventDatabaseHealthInfo f = new EventDatabaseHealthInfo();
            return f;
         }
         
         public void setUpdates(IDictionary<string, object> updates) { 
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }

         public EventDatabaseHealthInfo getDataObject() {
            return vlsi;
         }
         
         public bool getConfigured() {
            return vlsi.Configured;
         }

         /// <summary>
         /// Setting true with no Data attached creates an empty object through setData, which also
         /// records a "data" entry. Setting false leaves any existing Data in place.
         /// </summary>
         public void setConfigured(bool value) {
            vlsi.Configured = value;
            updates[prefix + "configured"] = vlsi.Configured;
            if(value == true && vlsi.Data == null) { 
               setData(EventDatabaseHealthDataHelper.create());
            }
         }
         
         /// <summary>
         /// Returns null while no Data is attached. Otherwise it builds the child helper once and
         /// returns that cached instance on later calls. The child shares this map, so its setters
         /// record keys such as "data.state".
         /// </summary>
         public EventDatabaseHealthDataHelper getDataHelper() {
            if(vlsi.Data == null) { 
               return null;
            }
            if(this.wrappedData == null) { 
               this.wrappedData = new EventDatabaseHealthDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         /// <summary>
         /// Records the whole object under "data". Any cached helper is dropped, so the next
         /// getDataHelper call wraps the new object.
         /// </summary>
         public void setData(EventDatabaseHealthData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         /// <summary>
         /// Takes over the given helper's object and caches a new helper over it under "data." on
         /// this helper's map. A null argument throws here.
         /// </summary>
         public void setDataHelper(EventDatabaseHealthDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            this.wrappedData = new EventDatabaseHealthDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
      
      }


      /// <summary>
      /// Hands the call to the service's EventDatabaseHealth member and returns its result
      /// unchanged.
      /// </summary>
      public EventDatabaseHealthInfo EventDatabaseHealth_Get(Services service) { 
         return service.EventDatabaseHealth.EventDatabaseHealth_Get();
      }
      
      public ManagedObjectReference getMob() { 
         // A new reference is built on each call, with both Type and Value set to
         // "EventDatabaseHealth".
         return new ManagedObjectReference() { Type = "EventDatabaseHealth", Value = "EventDatabaseHealth"};
      }
   }
}
