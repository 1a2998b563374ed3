/*
 * Describes one datastore for a health report: name, path, type, accessibility and sizes in
 * megabytes. The nullable fields let a report leave a value out rather than send a default.
 */
using System.IO;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterHealthDatastoreData
    {
    protected string _name;
    /// <summary>
    /// Three states: true, false, or null when not set.
    /// </summary>
    protected bool? _accessible;
    protected string _path;
    protected string _datastoreType;
    /// <summary>
    /// Both sizes are in MB as long?, and free space is stored apart from capacity, with no check
    /// that it is the smaller.
    /// </summary>
    protected long? _capacityMB;
    protected long? _freeSpaceMB;
    
    public string Name {
         get { return _name; }
         set { _name = value;}
    }
    
    public bool? Accessible {
         get { return _accessible; }
         set { _accessible = value;}
    }
    
    public string Path {
         get { return _path; }
         set { _path = value;}
    }
    
    public string DatastoreType {
         get { return _datastoreType; }
         set { _datastoreType = value;}
    }
    
    public long? CapacityMB {
         get { return _capacityMB; }
         set { _capacityMB = value;}
    }
    
    public long? FreeSpaceMB {
         get { return _freeSpaceMB; }
         set { _freeSpaceMB = value;}
    }
    }
}
