/*
 * Two independent bool flags giving why a network label may be incompatible. Both start false,
 * meaning no such reason.
 */
namespace EvteTo.Hv {
   public class NetworkLabelIncompatibleReasons {
      protected bool _notConfiguredOnAllHosts;
      protected bool _dvsUplinkPort;
      public bool NotConfiguredOnAllHosts { 
         get { return _notConfiguredOnAllHosts; }
         set { _notConfiguredOnAllHosts = value; }
      }
      public bool DvsUplinkPort { 
         get { return _dvsUplinkPort; }
         set { _dvsUplinkPort = value; }
      }
   }
}
