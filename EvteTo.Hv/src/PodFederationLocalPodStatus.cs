/*
 * Overall status string for the local pod plus an array of per-connection-server statuses, which
 * may be null or empty.
 */
namespace EvteTo.Hv {
   public class PodFederationLocalPodStatus {
      protected string _status;
      protected PodFederationLocalConnectionServerStatus[] _localConnectionServerStatuses;
      public string Status { 
         get { return _status; }
         set { _status = value; }
      }
      public PodFederationLocalConnectionServerStatus[] LocalConnectionServerStatuses { 
         get { return _localConnectionServerStatuses; }
         set { _localConnectionServerStatuses = value; }
      }
   }
}
