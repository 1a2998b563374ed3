/*
 * Settings supplied when adding or changing a virtual center. It lacks the read-only facts
 * VirtualCenterInfo carries: id, version, instance UUID and enabled state. It adds one flag,
 * DisableVCInventoryLicenseAlarm. Nested objects are stored by reference, with no checks.
 */
using System.ComponentModel;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterSpec
    {
    protected ServerSpec _serverSpec;
    protected string _description;
    protected string _displayName;
    protected CertificateThumbprint _certificateOverride;
    /// <summary>
    /// Non-nullable, so leaving it unset means false, the same as explicitly not disabling the
    /// alarm.
    /// </summary>
    protected bool _disableVCInventoryLicenseAlarm;
    /// <summary>
    /// Same type as VirtualCenterInfo.Limits, so one limits object can be moved between the two
    /// records.
    /// </summary>
    protected VirtualCenterConcurrentOperationLimits _limits;
    protected VirtualCenterStorageAcceleratorData _storageAcceleratorData;
    protected VirtualCenterViewComposerData _viewComposerData;
    /// <summary>
    /// Defaults to false when not set.
    /// </summary>
    protected bool _seSparseReclamationEnabled;
    
    public ServerSpec ServerSpec {
         get { return _serverSpec; }
         set { _serverSpec = value;}
    }
    
    public string Description {
         get { return _description; }
         set { _description = value;}
    }
    
    public string DisplayName {
         get { return _displayName; }
         set { _displayName = value;}
    }
    
    public CertificateThumbprint CertificateOverride {
         get { return _certificateOverride; }
         set { _certificateOverride = value;}
    }
    
    public bool DisableVCInventoryLicenseAlarm {
         get { return _disableVCInventoryLicenseAlarm; }
         set { _disableVCInventoryLicenseAlarm = value;}
    }
    
    public VirtualCenterConcurrentOperationLimits Limits {
         get { return _limits; }
         set { _limits = value;}
    }
    
    public VirtualCenterStorageAcceleratorData StorageAcceleratorData {
         get { return _storageAcceleratorData; }
         set { _storageAcceleratorData = value;}
    }
    
    public VirtualCenterViewComposerData ViewComposerData {
         get { return _viewComposerData; }
         set { _viewComposerData = value;}
    }
    
    public bool SeSparseReclamationEnabled {
         get { return _seSparseReclamationEnabled; }
         set { _seSparseReclamationEnabled = value;}
    }
    }
}
