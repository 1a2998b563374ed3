/*
 * One per-host cache override: a path and a cache size in MB, which reads as 0 when unset.
 */
using System.IO;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterStorageAcceleratorHostOverride
    {
    protected string _path;
    protected int _cacheSizeMB;
    
    public string Path {
         get { return _path; }
         set { _path = value;}
    }
    
    public int CacheSizeMB {
         get { return _cacheSizeMB; }
         set { _cacheSizeMB = value;}
    }
    }
}
