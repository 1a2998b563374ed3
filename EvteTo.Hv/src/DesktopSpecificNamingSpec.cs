/*
 * Adds a DesktopSpecifiedName array to the same two fields found in DesktopSpecificNamingSettings.
 */
namespace EvteTo.Hv {
    public class DesktopSpecificNamingSpec {
   /// <summary>
   /// The array is stored by reference. Duplicate VM names or users in it are not detected here.
   /// </summary>
   protected DesktopSpecifiedName [] _specifiedNames ;
      public DesktopSpecifiedName [] SpecifiedNames {
 set { this._specifiedNames = value; }
 get { return this._specifiedNames ; }
  }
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
