/*
 * Holds a maintenance-mode start flag and a count of unassigned machines kept powered on. The int
 * defaults to 0 and accepts negative values unchecked.
 */
namespace EvteTo.Hv {
    public class DesktopSpecificNamingSettings {
   protected bool _startMachinesInMaintenanceMode ;
      public bool StartMachinesInMaintenanceMode {
 set { this._startMachinesInMaintenanceMode = value; }
 get { return this._startMachinesInMaintenanceMode ; }
  }
   protected int _numUnassignedMachinesKeptPoweredOn ;
      public int NumUnassignedMachinesKeptPoweredOn {
 set { this._numUnassignedMachinesKeptPoweredOn = value; }
 get { return this._numUnassignedMachinesKeptPoweredOn ; }
  }
    }
}
