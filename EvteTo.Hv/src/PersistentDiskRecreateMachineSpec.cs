/*
 * Carries only the machine name string, unchecked and null by default.
 */
namespace EvteTo.Hv {
   public class PersistentDiskRecreateMachineSpec {
      protected string _machineName;
      public string MachineName { 
         get { return _machineName; }
         set { _machineName = value; }
      }
   }
}
