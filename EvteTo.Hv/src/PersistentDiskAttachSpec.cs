/*
 * Names the machine a persistent disk is attached to by its MachineId.
 */
namespace EvteTo.Hv {
   public class PersistentDiskAttachSpec {
      protected MachineId _machine;
      public MachineId Machine { 
         get { return _machine; }
         set { _machine = value; }
      }
   }
}
