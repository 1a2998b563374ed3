/*
 * Health report for one server: its name, optional port, version data and per-connection-server
 * data.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class ViewComposerHealthInfo
    {
    protected string _serverName;
    /// <summary>
    /// Nullable, so an unset port reads as null rather than 0.
    /// </summary>
    protected int? _port;
    protected ViewComposerHealthData _data;
    /// <summary>
    /// May be null; the setter stores the caller's array as given.
    /// </summary>
    protected ViewComposerHealthConnectionServerConnectionData[] _connectionServerData;
    
    public string ServerName {
         get { return _serverName; }
         set { _serverName = value;}
    }
    
    public int? Port {
         get { return _port; }
         set { _port = value;}
    }
    
    public ViewComposerHealthData Data {
         get { return _data; }
         set { _data = value;}
    }
    
    public ViewComposerHealthConnectionServerConnectionData[] ConnectionServerData {
         get { return _connectionServerData; }
         set { _connectionServerData = value;}
    }
    }
}
