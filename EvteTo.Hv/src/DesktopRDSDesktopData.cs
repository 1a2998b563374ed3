/*
 * Holds only a FarmId reference, which is null until assigned.
 */
namespace EvteTo.Hv {
    public class DesktopRDSDesktopData {
   protected FarmId _farm ;
      public FarmId Farm {
 set { this._farm = value; }
 get { return this._farm ; }
  }
    }
}
