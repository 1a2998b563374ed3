/*
 * Combines a target machine id with an archive datastore path id, the same fields the attach and
 * detach specs hold, in one object.
 */
namespace EvteTo.Hv {
   public class PersistentDiskReplaceSpec {
      protected MachineId _machine;
      protected DatastorePathId _archiveDatastorePath;
      public MachineId Machine { 
         get { return _machine; }
         set { _machine = value; }
      }
      public DatastorePathId ArchiveDatastorePath { 
         get { return _archiveDatastorePath; }
         set { _archiveDatastorePath = value; }
      }
   }
}
