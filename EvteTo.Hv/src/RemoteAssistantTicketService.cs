/*
 * Wraps a remote assistance ticket object in a read-only helper and forwards ticket lookups for a
 * session to a passed Services object. The helper keeps the object, a prefix defaulting to empty
 * and an updates map defaulting to a new dictionary. Because it has no setters, nothing is ever
 * recorded into that map here. The outer class also builds a fixed-name object reference.
 */
using System;
namespace EvteTo.Hv {

   public class RemoteAssistantTicketService {
      /** Get RemoteAssistantTicketInfo helper class **/
      public class RemoteAssistantTicketInfoHelper {
         private RemoteAssistantTicketInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;

         /// <summary>
         /// Wraps a fresh ticket object with an empty prefix and a map of its own.
         /// </summary>
         public RemoteAssistantTicketInfoHelper() : this(create(), null, null) {
         }

         public RemoteAssistantTicketInfoHelper(RemoteAssistantTicketInfo vlsi) : this(vlsi, null, null) {
         }

         public RemoteAssistantTicketInfoHelper(RemoteAssistantTicketInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public static RemoteAssistantTicketInfo create() {
            RemoteAssistantTicketInfo raTicketInfo = new RemoteAssistantTicketInfo();
            return raTicketInfo;
         }

         /// <summary>
         /// Replaces the map reference only. With no setters in this helper, the map just stays as
         /// given.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public RemoteAssistantTicketInfo getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Reads the stored ticket string live from the wrapped object. A null vlsi throws
         /// NullReferenceException.
         /// </summary>
         public string getTicket() {
            return vlsi.Ticket;
         }
      }

      public RemoteAssistantTicketService.RemoteAssistantTicketInfoHelper getRemoteAssistantTicketInfoHelper() {
         return new RemoteAssistantTicketService.RemoteAssistantTicketInfoHelper();
      }

      /// <summary>
      /// Returns the service's ticket object unchanged, so it can be passed to the single-argument
      /// helper constructor.
      /// </summary>
      public EvteTo.Hv.RemoteAssistantTicketInfo RemoteAssistantTicket_Get(Services service, SessionId id) {
         return service.RemoteAssistantTicket.RemoteAssistantTicket_Get(id);
      }

      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "RemoteAssistantTicket", Value = "RemoteAssistantTicket" };
      }
   }
}
