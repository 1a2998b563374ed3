/*
 * Holds 3D renderer, GPU profile, video memory and monitor limit values as plain get/set
 * properties over protected fields.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopPCoIPDisplaySettings {
   protected string _renderer3D ;
      public string Renderer3D {
 set { this._renderer3D = value; }
 get { return this._renderer3D ; }
  }
   protected bool _enableGRIDvGPUs ;
      public bool EnableGRIDvGPUs {
 set { this._enableGRIDvGPUs = value; }
 get { return this._enableGRIDvGPUs ; }
  }
   protected string _vGPUGridProfile ;
      public string VGPUGridProfile {
 set { this._vGPUGridProfile = value; }
 get { return this._vGPUGridProfile ; }
  }
   /// <summary>
   /// VRamSizeMB and VRamSizeKB are separate fields. Setting 128 through the MB property leaves the
   /// KB one untouched rather than making it 131072, so a caller using both must keep them in step.
   /// </summary>
   protected System.Nullable<int> _vRamSizeMB ;
      public System.Nullable<int> VRamSizeMB {
 set { this._vRamSizeMB = value; }
 get { return this._vRamSizeMB ; }
  }
   protected System.Nullable<long> _vRamSizeKB ;
      public System.Nullable<long> VRamSizeKB {
 set { this._vRamSizeKB = value; }
 get { return this._vRamSizeKB ; }
  }
   /// <summary>
   /// Null means no value was given and is distinct from 0.
   /// </summary>
   protected System.Nullable<int> _maxNumberOfMonitors ;
      public System.Nullable<int> MaxNumberOfMonitors {
 set { this._maxNumberOfMonitors = value; }
 get { return this._maxNumberOfMonitors ; }
  }
   protected string _maxResolutionOfAnyOneMonitor ;
      public string MaxResolutionOfAnyOneMonitor {
 set { this._maxResolutionOfAnyOneMonitor = value; }
 get { return this._maxResolutionOfAnyOneMonitor ; }
  }
    }
}
