/*
 * Binds one NetworkInterfaceCardId to an array of label assignment specs. The array reference is
 * stored as passed, without copying.
 */
namespace EvteTo.Hv {
    public class DesktopNetworkInterfaceCardSettings {
   protected NetworkInterfaceCardId _nic ;
      public NetworkInterfaceCardId Nic {
 set { this._nic = value; }
 get { return this._nic ; }
  }
   protected DesktopNetworkLabelAssignmentSpec [] _networkLabelAssignmentSpecs ;
      public DesktopNetworkLabelAssignmentSpec [] NetworkLabelAssignmentSpecs {
 set { this._networkLabelAssignmentSpecs = value; }
 get { return this._networkLabelAssignmentSpecs ; }
  }
    }
}
