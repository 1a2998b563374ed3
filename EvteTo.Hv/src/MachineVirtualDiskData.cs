/*
 * Records one virtual disk's path, datastore path and capacity in MB.
 */
namespace EvteTo.Hv {
   public class MachineVirtualDiskData {
      protected string _path;
      protected string _datastorePath;
      /// <summary>
      /// CapacityMB is a non-nullable long, so an unset capacity reads as 0 and cannot be told
      /// apart from a real zero.
      /// </summary>
      protected long _capacityMB;
      public string Path { 
         get { return _path; }
         set { _path = value; }
      }
      public string DatastorePath { 
         get { return _datastorePath; }
         set { _datastorePath = value; }
      }
      public long CapacityMB { 
         get { return _capacityMB; }
         set { _capacityMB = value; }
      }
   }
}
