/*
 * Describes one VM template. It holds the id, name and path, OS text and display name, virtual
 * center and datacenter, optional hardware version and vGPU type, incompatibility reasons, and
 * optional memory and disk sizes. Every numeric field is nullable, so a missing value reads as
 * null rather than 0.
 */
using System;

using System.IO;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VmTemplateInfo
    {
    protected VmTemplateId _id;
    protected string _name;
    protected string _path;
    protected string _operatingSystem;
    protected string _operatingSystemDisplayName;
    protected VirtualCenterId _virtualCenter;
    protected DatacenterId _datacenter;
    protected int? _hardwareVersion;
    protected string _vGPUType;
    protected VmTemplateIncompatibleReasons _incompatibleReasons;
    /// <summary>
    /// Memory is in MB as int?, while disk size is in bytes as long?.
    /// </summary>
    protected int? _memoryMB;
    /// <summary>
    /// Bytes need long: 40 × 1024³ = 42,949,672,960, which is above int's maximum of 2,147,483,647.
    /// </summary>
    protected long? _diskSizeInBytes;
    
    public VmTemplateId Id {
         get { return _id; }
         set { _id = value;}
    }
    
    public string Name {
         get { return _name; }
         set { _name = value;}
    }
    
    public string Path {
         get { return _path; }
         set { _path = value;}
    }
    
    public string OperatingSystem {
         get { return _operatingSystem; }
         set { _operatingSystem = value;}
    }
    
    public string OperatingSystemDisplayName {
         get { return _operatingSystemDisplayName; }
         set { _operatingSystemDisplayName = value;}
    }
    
    public VirtualCenterId VirtualCenter {
         get { return _virtualCenter; }
         set { _virtualCenter = value;}
    }
    
    public DatacenterId Datacenter {
         get { return _datacenter; }
         set { _datacenter = value;}
    }
    
    public int? HardwareVersion {
         get { return _hardwareVersion; }
         set { _hardwareVersion = value;}
    }
    
    public string VGPUType {
         get { return _vGPUType; }
         set { _vGPUType = value;}
    }
    
    public VmTemplateIncompatibleReasons IncompatibleReasons {
         get { return _incompatibleReasons; }
         set { _incompatibleReasons = value;}
    }
    
    public int? MemoryMB {
         get { return _memoryMB; }
         set { _memoryMB = value;}
    }
    
    public long? DiskSizeInBytes {
         get { return _diskSizeInBytes; }
         set { _diskSizeInBytes = value;}
    }
    }
}
