/*
 * Wraps a remote process record in a read-only helper and asks the passed Services object to end a
 * process in a session. The helper holds the record, a prefix defaulting to empty and an updates
 * map defaulting to a new dictionary. It has no setters, so the map is never written here. The
 * outer class also builds a fixed-name object reference.
 */
using System;
namespace EvteTo.Hv {

   public class RemoteProcessService {
      /** Get RemoteProcessBase helper class **/
      public class RemoteProcessBaseHelper {
         /// <summary>
         /// The wrapped process record. All three getters read it on each call.
         /// </summary>
         private RemoteProcessBase vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;

         public RemoteProcessBaseHelper() : this(create(), null, null) {
         }

         public RemoteProcessBaseHelper(RemoteProcessBase vlsi) : this(vlsi, null, null) {
         }

         public RemoteProcessBaseHelper(RemoteProcessBase vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public static RemoteProcessBase create() {
            RemoteProcessBase remoteProcessBase = new RemoteProcessBase();
            return remoteProcessBase;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public RemoteProcessBase getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Returns the long value read straight from the record, with no conversion.
         /// </summary>
         public long getProcessId() {
            return vlsi.ProcessId;
         }

         /// <summary>
         /// Returned as the raw long held by the record, with no conversion to a date or time type.
         /// </summary>
         public long getCreateTime() {
            return vlsi.CreateTime;
         }

         public string getName() {
            return vlsi.Name;
         }
      }

      public RemoteProcessService.RemoteProcessBaseHelper getRemoteProcessBaseHelper() {
         return new RemoteProcessService.RemoteProcessBaseHelper();
      }

      /// <summary>
      /// Passes the whole process object along with the session id and returns the service's bool
      /// result as is. A helper's getDataObject() can supply that object.
      /// </summary>
      public System.Boolean RemoteProcess_EndProcess(Services service, SessionId id, RemoteProcessBase process) {
         return service.RemoteProcess.RemoteProcess_EndProcess(id, process);
      }

      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "RemoteProcess", Value = "RemoteProcess" };
      }
   }
}
