/*
 * Describes one VM folder: its name, path, owning virtual center and datacenter, a type as free
 * text and its incompatibility reasons. Each property stores its value as given.
 */
using System;

using System.IO;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VmFolderData
    {
    protected string _name;
    protected string _path;
    protected VirtualCenterId _virtualCenter;
    protected DatacenterId _datacenter;
    protected string _type;
    protected VmFolderIncompatibleReasons _incompatibleReasons;
    
    public string Name {
         get { return _name; }
         set { _name = value;}
    }
    
    public string Path {
         get { return _path; }
         set { _path = value;}
    }
    
    public VirtualCenterId VirtualCenter {
         get { return _virtualCenter; }
         set { _virtualCenter = value;}
    }
    
    public DatacenterId Datacenter {
         get { return _datacenter; }
         set { _datacenter = value;}
    }
    
    public string Type {
         get { return _type; }
         set { _type = value;}
    }
    
    public VmFolderIncompatibleReasons IncompatibleReasons {
         get { return _incompatibleReasons; }
         set { _incompatibleReasons = value;}
    }
    }
}
