/*
 * Full record of a registered virtual center as returned for reading. It holds its id, server
 * connection settings, description, names, version, instance UUID, certificate override, operation
 * limits, storage accelerator and composer settings, and two flags. Compared with
 * VirtualCenterSpec it adds Id, Version, InstanceUuid and Enabled, and lacks
 * DisableVCInventoryLicenseAlarm. Setting a nested object stores the reference, so later changes
 * to it show through this record.
 */
using System;

using System.ComponentModel;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterInfo
    {
    /// <summary>
    /// Null until set.
    /// </summary>
    protected VirtualCenterId _id;
    protected ServerSpec _serverSpec;
    protected string _description;
    protected string _displayName;
    protected string _version;
    protected string _instanceUuid;
    protected CertificateThumbprint _certificateOverride;
    /// <summary>
    /// Nested limits object; null if not set, in which case there are no limit values to read.
    /// </summary>
    protected VirtualCenterConcurrentOperationLimits _limits;
    protected VirtualCenterStorageAcceleratorData _storageAcceleratorData;
    protected VirtualCenterViewComposerData _viewComposerData;
    /// <summary>
    /// Both flags are non-nullable bools, so an unset flag reads as false.
    /// </summary>
    protected bool _seSparseReclamationEnabled;
    protected bool _enabled;
    
    public VirtualCenterId Id {
         get { return _id; }
         set { _id = value;}
    }
    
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
    
    public string Version {
         get { return _version; }
         set { _version = value;}
    }
    
    public string InstanceUuid {
         get { return _instanceUuid; }
         set { _instanceUuid = value;}
    }
    
    public CertificateThumbprint CertificateOverride {
         get { return _certificateOverride; }
         set { _certificateOverride = value;}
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
    
    public bool Enabled {
         get { return _enabled; }
         set { _enabled = value;}
    }
    }
}
