/*
 * Carries the same single FarmId field as DesktopRDSDesktopData, kept as its own type.
 */
namespace EvteTo.Hv {
    public class DesktopRDSDesktopSpec {
   protected FarmId _farm ;
      public FarmId Farm {
 set { this._farm = value; }
 get { return this._farm ; }
  }
    }
}
