/*
 * Describes one host for a health report: name, version, API version, status, cluster name and
 * vGPU types. Every field is a string or a string array, stored without validation.
 */
using System;

using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterHealthHostData
    {
    protected string _name;
    protected string _version;
    protected string _apiVersion;
    protected string _status;
    protected string _clusterName;
    /// <summary>
    /// The array is stored as given and may be null or empty.
    /// </summary>
    protected string[] _vGPUTypes;
    
    public string Name {
         get { return _name; }
         set { _name = value;}
    }
    
    public string Version {
         get { return _version; }
         set { _version = value;}
    }
    
    public string ApiVersion {
         get { return _apiVersion; }
         set { _apiVersion = value;}
    }
    
    public string Status {
         get { return _status; }
         set { _status = value;}
    }
    
    public string ClusterName {
         get { return _clusterName; }
         set { _clusterName = value;}
    }
    
    public string[] VGPUTypes {
         get { return _vGPUTypes; }
         set { _vGPUTypes = value;}
    }
    }
}
