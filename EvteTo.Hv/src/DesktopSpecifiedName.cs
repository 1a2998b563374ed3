/*
 * Pairs a VM name string with a UserOrGroupId, and either may be null.
 */
namespace EvteTo.Hv {
    public class DesktopSpecifiedName {
   protected string _vmName ;
      public string VmName {
 set { this._vmName = value; }
 get { return this._vmName ; }
  }
   protected UserOrGroupId _user ;
      public UserOrGroupId User {
 set { this._user = value; }
 get { return this._user ; }
  }
    }
}
