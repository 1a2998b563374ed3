/*
 * Holds a redirect flag, an optional disk size in MB and a drive letter string.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopNonPersistentDiskSettings {
   protected bool _redirectDisposableFiles ;
      public bool RedirectDisposableFiles {
 set { this._redirectDisposableFiles = value; }
 get { return this._redirectDisposableFiles ; }
  }
   protected System.Nullable<int> _diskSizeMB ;
      public System.Nullable<int> DiskSizeMB {
 set { this._diskSizeMB = value; }
 get { return this._diskSizeMB ; }
  }
   /// <summary>
   /// Any string is accepted, so its length and case are not checked.
   /// </summary>
   protected string _diskDriveLetter ;
      public string DiskDriveLetter {
 set { this._diskDriveLetter = value; }
 get { return this._diskDriveLetter ; }
  }
    }
}
