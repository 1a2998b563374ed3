/*
 * Combines a persistent disk id with its general and storage data sections. Each of the three is
 * set separately and may be null, so check before reading.
 */
namespace EvteTo.Hv {
   public class PersistentDiskInfo {
      protected PersistentDiskId _id;
      protected PersistentDiskGeneralData _general;
      protected PersistentDiskStorageData _storage;
      public PersistentDiskId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public PersistentDiskGeneralData General { 
         get { return _general; }
         set { _general = value; }
      }
      public PersistentDiskStorageData Storage { 
         get { return _storage; }
         set { _storage = value; }
      }
   }
}
