/*
 * Holds a reclaim flag and an optional threshold in GB as a long. Null is distinct from 0, and no
 * range is enforced.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopSpaceReclamationSettings {
   protected bool _reclaimVmDiskSpace ;
      public bool ReclaimVmDiskSpace {
 set { this._reclaimVmDiskSpace = value; }
 get { return this._reclaimVmDiskSpace ; }
  }
   protected System.Nullable<long> _reclamationThresholdGB ;
      public System.Nullable<long> ReclamationThresholdGB {
 set { this._reclamationThresholdGB = value; }
 get { return this._reclamationThresholdGB ; }
  }
    }
}
