/*
 * Describes one virtual machine: id, name, path, OS text and display name, optional hardware
 * version, vGPU type and the reasons it is incompatible.
 */
using System;

using System.IO;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualMachineInfo
    {
    /// <summary>
    /// Typed as MachineId rather than a VirtualMachineId.
    /// </summary>
    protected MachineId _id;
    protected string _name;
    protected string _path;
    protected string _operatingSystem;
    protected string _operatingSystemDisplayName;
    /// <summary>
    /// Nullable, so an unknown version is null rather than 0.
    /// </summary>
    protected int? _hardwareVersion;
    protected string _vGPUType;
    /// <summary>
    /// Null when no reasons object was set, which is not the same as an object with every flag
    /// false.
    /// </summary>
    protected VirtualMachineIncompatibleReasons _incompatibleReasons;
    
    public MachineId Id {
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
    
    public int? HardwareVersion {
         get { return _hardwareVersion; }
         set { _hardwareVersion = value;}
    }
    
    public string VGPUType {
         get { return _vGPUType; }
         set { _vGPUType = value;}
    }
    
    public VirtualMachineIncompatibleReasons IncompatibleReasons {
         get { return _incompatibleReasons; }
         set { _incompatibleReasons = value;}
    }
    }
}
