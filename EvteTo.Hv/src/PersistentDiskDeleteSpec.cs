/*
 * Holds a single nullable flag, where null leaves the choice unstated, unlike a plain bool that
 * defaults to false.
 */
using System;

namespace EvteTo.Hv {
   public class PersistentDiskDeleteSpec {
      protected Nullable<bool> _deleteFromDisk;
      public Nullable<bool> DeleteFromDisk { 
         get { return _deleteFromDisk; }
         set { _deleteFromDisk = value; }
      }
   }
}
