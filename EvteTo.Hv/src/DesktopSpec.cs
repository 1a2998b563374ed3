/*
 * Input counterpart of DesktopInfo: the shared base, settings, Type string and global entitlement
 * data, plus one spec slot for each desktop kind, with no Id. Each property stores and returns its
 * field unchanged.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopSpec {
   protected DesktopBase _base ;
      public DesktopBase Base {
 set { this._base = value; }
 get { return this._base ; }
  }
   protected DesktopSettings _desktopSettings ;
      public DesktopSettings DesktopSettings {
 set { this._desktopSettings = value; }
 get { return this._desktopSettings ; }
  }
   protected string _type ;
      public string Type {
 set { this._type = value; }
 get { return this._type ; }
  }
   /// <summary>
   /// The automated, manual and RDS spec slots are independent. Nothing here matches the filled
   /// slot to Type or stops several from being set, so the caller decides which to fill.
   /// </summary>
   protected DesktopAutomatedDesktopSpec _automatedDesktopSpec ;
      public DesktopAutomatedDesktopSpec AutomatedDesktopSpec {
 set { this._automatedDesktopSpec = value; }
 get { return this._automatedDesktopSpec ; }
  }
   protected DesktopManualDesktopSpec _manualDesktopSpec ;
      public DesktopManualDesktopSpec ManualDesktopSpec {
 set { this._manualDesktopSpec = value; }
 get { return this._manualDesktopSpec ; }
  }
   protected DesktopRDSDesktopSpec _rdsDesktopSpec ;
      public DesktopRDSDesktopSpec RdsDesktopSpec {
 set { this._rdsDesktopSpec = value; }
 get { return this._rdsDesktopSpec ; }
  }
   protected DesktopGlobalEntitlementData _globalEntitlementData ;
      public DesktopGlobalEntitlementData GlobalEntitlementData {
 set { this._globalEntitlementData = value; }
 get { return this._globalEntitlementData ; }
  }
    }
}
