/*
 * Describes one existing desktop: its Id, the shared base and settings, a Type string, and one
 * slot for each kind of desktop data. Every property is a plain get/set over a protected field.
 * Nothing here keeps Type consistent with which data slot is filled, and any of those slots may be
 * null or set at the same time.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopInfo {
   protected DesktopId _id ;
      public DesktopId Id {
 set { this._id = value; }
 get { return this._id ; }
  }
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
   protected string _source ;
      public string Source {
 set { this._source = value; }
 get { return this._source ; }
  }
   /// <summary>
   /// Code reading the automated, manual and RDS data slots should check for null, since an
   /// unassigned reference-type field starts as null.
   /// </summary>
   protected DesktopAutomatedDesktopData _automatedDesktopData ;
      public DesktopAutomatedDesktopData AutomatedDesktopData {
 set { this._automatedDesktopData = value; }
 get { return this._automatedDesktopData ; }
  }
   protected DesktopManualDesktopData _manualDesktopData ;
      public DesktopManualDesktopData ManualDesktopData {
 set { this._manualDesktopData = value; }
 get { return this._manualDesktopData ; }
  }
   protected DesktopRDSDesktopData _rdsDesktopData ;
      public DesktopRDSDesktopData RdsDesktopData {
 set { this._rdsDesktopData = value; }
 get { return this._rdsDesktopData ; }
  }
   protected DesktopGlobalEntitlementData _globalEntitlementData ;
      public DesktopGlobalEntitlementData GlobalEntitlementData {
 set { this._globalEntitlementData = value; }
 get { return this._globalEntitlementData ; }
  }
    }
}
