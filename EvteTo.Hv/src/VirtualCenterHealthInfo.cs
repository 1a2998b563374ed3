/*
 * Groups everything known about one virtual center's health. It holds the id and overall data,
 * plus separate arrays for connection servers, hosts and datastores. Each array is stored by
 * reference as given, and any of them may be null.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterHealthInfo
    {
    protected VirtualCenterId _id;
    protected VirtualCenterHealthData _data;
    protected VirtualCenterHealthConnectionServerConnectionData[] _connectionServerData;
    protected VirtualCenterHealthHostData[] _hostData;
    protected VirtualCenterHealthDatastoreData[] _datastoreData;
    
    public VirtualCenterId Id {
         get { return _id; }
         set { _id = value;}
    }
    
    public VirtualCenterHealthData Data {
         get { return _data; }
         set { _data = value;}
    }
    
    public VirtualCenterHealthConnectionServerConnectionData[] ConnectionServerData {
         get { return _connectionServerData; }
         set { _connectionServerData = value;}
    }
    
    public VirtualCenterHealthHostData[] HostData {
         get { return _hostData; }
         set { _hostData = value;}
    }
    
    public VirtualCenterHealthDatastoreData[] DatastoreData {
         get { return _datastoreData; }
         set { _datastoreData = value;}
    }
    }
}
