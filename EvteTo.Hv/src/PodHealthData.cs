/*
 * Gives a pod's site and an array of endpoint health entries, which may be null or empty.
 */
namespace EvteTo.Hv {
   public class PodHealthData {
      protected SiteId _site;
      protected PodEndpointHealthData[] _endpointHealth;
      public SiteId Site { 
         get { return _site; }
         set { _site = value; }
      }
      public PodEndpointHealthData[] EndpointHealth { 
         get { return _endpointHealth; }
         set { _endpointHealth = value; }
      }
   }
}
