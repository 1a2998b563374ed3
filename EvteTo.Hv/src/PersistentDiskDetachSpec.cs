/*
 * Holds only an archive datastore path id, which is null until set.
 */
namespace EvteTo.Hv {
   public class PersistentDiskDetachSpec {
      protected DatastorePathId _archiveDatastorePath;
      public DatastorePathId ArchiveDatastorePath { 
         get { return _archiveDatastorePath; }
         set { _archiveDatastorePath = value; }
      }
   }
}
