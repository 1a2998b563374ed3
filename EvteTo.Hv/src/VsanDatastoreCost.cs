/*
 * Four optional integer cost factors for a vSAN datastore, covering OS, replica, user data and
 * full clone. Each reads as null when unset, and no range is checked.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VsanDatastoreCost
    {
    protected int? _osFactor;
    protected int? _replicaFactor;
    protected int? _userDataFactor;
    protected int? _fullCloneFactor;
    
    public int? OsFactor {
         get { return _osFactor; }
         set { _osFactor = value;}
    }
    
    public int? ReplicaFactor {
         get { return _replicaFactor; }
         set { _replicaFactor = value;}
    }
    
    public int? UserDataFactor {
         get { return _userDataFactor; }
         set { _userDataFactor = value;}
    }
    
    public int? FullCloneFactor {
         get { return _fullCloneFactor; }
         set { _fullCloneFactor = value;}
    }
    }
}
