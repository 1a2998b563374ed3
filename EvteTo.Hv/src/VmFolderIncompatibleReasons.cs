/*
 * Two flags that default to false: the folder is in use, or it is a replica folder.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VmFolderIncompatibleReasons
    {
    protected bool _inUse;
    protected bool _viewComposerReplicaFolder;
    
    public bool InUse {
         get { return _inUse; }
         set { _inUse = value;}
    }
    
    public bool ViewComposerReplicaFolder {
         get { return _viewComposerReplicaFolder; }
         set { _viewComposerReplicaFolder = value;}
    }
    }
}
