/*
 * Holds a pod federation's display name and the array of site ids in it, stored by reference and
 * possibly null.
 */
using System.ComponentModel;

namespace EvteTo.Hv {
   public class PodFederationData {
      protected string _displayName;
      protected SiteId[] _sites;
      public string DisplayName { 
         get { return _displayName; }
         set { _displayName = value; }
      }
      public SiteId[] Sites { 
         get { return _sites; }
         set { _sites = value; }
      }
   }
}
