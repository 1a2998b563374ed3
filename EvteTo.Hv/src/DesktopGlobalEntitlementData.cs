/*
 * Wraps a single GlobalEntitlementId reference that stays null until assigned.
 */
namespace EvteTo.Hv {
    public class DesktopGlobalEntitlementData {
   protected GlobalEntitlementId _globalEntitlement ;
      public GlobalEntitlementId GlobalEntitlement {
 set { this._globalEntitlement = value; }
 get { return this._globalEntitlement ; }
  }
    }
}
