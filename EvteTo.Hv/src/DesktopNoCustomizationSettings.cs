/*
 * Holds a single bool that defaults to false when left unset.
 */
namespace EvteTo.Hv {
    public class DesktopNoCustomizationSettings {
   protected bool _doNotPowerOnVMsAfterCreation ;
      public bool DoNotPowerOnVMsAfterCreation {
 set { this._doNotPowerOnVMsAfterCreation = value; }
 get { return this._doNotPowerOnVMsAfterCreation ; }
  }
    }
}
