/*
 * Gives read access to a ViewClientInfo through ViewClientInfoHelper and fetches one by session id
 * through the ViewClient member of a Services instance. The helper exposes only getters, so its
 * updates map is never written by this code. getMob yields a reference named "ViewClient".
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;

   using EvteTo.Vim;

   public class ViewClientService {
      public ViewClientService.ViewClientInfoHelper getViewClientInfoHelper() {
         return new ViewClientService.ViewClientInfoHelper();
      }

      public ViewClientService() {
      }

      /// <summary>
      /// Each getter returns the wrapped object's field as it stands at call time. The constructor
      /// stores the reference it is given, and nothing reads from a snapshot.
      /// </summary>
      public class ViewClientInfoHelper {
         private ViewClientInfo vlsi;
         private string prefix;
         public IDictionary<string,object> updates;
         public ViewClientInfoHelper():this(create(), null, null) {
         }
         public ViewClientInfoHelper(ViewClientInfo vlsi):this(vlsi, null, null) {
         }
         public ViewClientInfoHelper(ViewClientInfo vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            // A null map is replaced by a fresh dictionary, so the field is not null after
            // construction or after setUpdates.
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public static ViewClientInfo create() {
            ViewClientInfo f = new ViewClientInfo();
            return f;
         }
         public void setUpdates(IDictionary<string,object> updates) {
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public ViewClientInfo getDataObject() {
           return vlsi;
         }
         public string getRemoteIpAddress() {
            return vlsi.RemoteIpAddress;
         }
         public string getIpAddress() {
            return vlsi.IpAddress;
         }
         public string getLoggedOnDomainName() {
            return vlsi.LoggedOnDomainName;
         }
         public string getLoggedOnUserName() {
            return vlsi.LoggedOnUserName;
         }
         public string getMacAddress() {
            return vlsi.MacAddress;
         }
         public string getDomainName() {
            return vlsi.DomainName;
         }
         public string getMachineName() {
            return vlsi.MachineName;
         }
         public string getType() {
            return vlsi.Type;
         }
         public string getBrokerDnsName() {
            return vlsi.BrokerDnsName;
         }
      }

      /// <summary>
      /// Forwards the session id to service.ViewClient and returns its result unchanged, null
      /// included.
      /// </summary>
      public ViewClientInfo ViewClient_Get(Services service, SessionId id) {
          return service.ViewClient.ViewClient_Get(id);
      }

      /// <summary>
      /// A new reference is built on each call; Type and Value are the same string.
      /// </summary>
      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "ViewClient";
         mor.Value = "ViewClient";
         return mor;
      }
   }
}
