/*
 * Names one machine and the user paired with it, both as strings stored without checks.
 */
namespace EvteTo.Hv {
    public class DesktopManualVirtualMachinesSpec {
   protected string _machineName ;
      public string MachineName {
 set { this._machineName = value; }
 get { return this._machineName ; }
  }
   protected string _userName ;
      public string UserName {
 set { this._userName = value; }
 get { return this._userName ; }
  }
    }
}
