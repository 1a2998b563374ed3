/*
 * Holds profile redirection, whether separate datastores are used, the datastore list, an optional
 * size in MB and a drive letter.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopPersistentDiskSettings {
   protected bool _redirectWindowsProfile ;
      public bool RedirectWindowsProfile {
 set { this._redirectWindowsProfile = value; }
 get { return this._redirectWindowsProfile ; }
  }
   protected System.Nullable<bool> _useSeparateDatastoresPersistentAndOSDisks ;
      public System.Nullable<bool> UseSeparateDatastoresPersistentAndOSDisks {
 set { this._useSeparateDatastoresPersistentAndOSDisks = value; }
 get { return this._useSeparateDatastoresPersistentAndOSDisks ; }
  }
   /// <summary>
   /// The array is stored by reference. It can be non-empty even when
   /// UseSeparateDatastoresPersistentAndOSDisks is false or null, since nothing links the two.
   /// </summary>
   protected DesktopVirtualCenterDatastoreSettings [] _persistentDiskDatastores ;
      public DesktopVirtualCenterDatastoreSettings [] PersistentDiskDatastores {
 set { this._persistentDiskDatastores = value; }
 get { return this._persistentDiskDatastores ; }
  }
   protected System.Nullable<int> _diskSizeMB ;
      public System.Nullable<int> DiskSizeMB {
 set { this._diskSizeMB = value; }
 get { return this._diskSizeMB ; }
  }
   protected string _diskDriveLetter ;
      public string DiskDriveLetter {
 set { this._diskDriveLetter = value; }
 get { return this._diskDriveLetter ; }
  }
    }
}
