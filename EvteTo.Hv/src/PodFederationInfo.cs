/*
 * Pairs federation data with the local pod's status. The two parts are set separately, so either
 * can be null when read.
 */
namespace EvteTo.Hv {
   public class PodFederationInfo {
      protected PodFederationData _data;
      protected PodFederationLocalPodStatus _localPodStatus;
      public PodFederationData Data { 
         get { return _data; }
         set { _data = value; }
      }
      public PodFederationLocalPodStatus LocalPodStatus { 
         get { return _localPodStatus; }
         set { _localPodStatus = value; }
      }
   }
}
