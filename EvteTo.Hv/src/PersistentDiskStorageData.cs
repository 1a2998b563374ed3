/*
 * Storage location of a persistent disk: virtual center id, datastore name and capacity in MB.
 */
using System;

namespace EvteTo.Hv {
   public class PersistentDiskStorageData {
      protected VirtualCenterId _virtualCenter;
      protected string _datastoreName;
      /// <summary>
      /// CapacityMB is nullable here, unlike the long in MachineVirtualDiskData, so a missing size
      /// reads null rather than 0.
      /// </summary>
      protected Nullable<long> _capacityMB;
      public VirtualCenterId VirtualCenter { 
         get { return _virtualCenter; }
         set { _virtualCenter = value; }
      }
      public string DatastoreName { 
         get { return _datastoreName; }
         set { _datastoreName = value; }
      }
      public Nullable<long> CapacityMB { 
         get { return _capacityMB; }
         set { _capacityMB = value; }
      }
   }
}
