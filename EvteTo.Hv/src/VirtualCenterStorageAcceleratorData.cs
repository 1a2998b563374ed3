/*
 * Storage accelerator settings: an on/off flag, an optional default cache size in MB and per-host
 * overrides.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterStorageAcceleratorData
    {
    protected bool _enabled;
    /// <summary>
    /// Nullable, so no default cache size is distinct from a size of 0.
    /// </summary>
    protected int? _defaultCacheSizeMB;
    protected VirtualCenterStorageAcceleratorHostOverride[] _hostOverrides;
    
    public bool Enabled {
         get { return _enabled; }
         set { _enabled = value;}
    }
    
    public int? DefaultCacheSizeMB {
         get { return _defaultCacheSizeMB; }
         set { _defaultCacheSizeMB = value;}
    }
    
    public VirtualCenterStorageAcceleratorHostOverride[] HostOverrides {
         get { return _hostOverrides; }
         set { _hostOverrides = value;}
    }
    }
}
