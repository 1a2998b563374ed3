/*
 * One node of a folder tree. Children holds nested VmFolderInfo objects, which may themselves have
 * children, and a null or empty array marks a leaf.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VmFolderInfo
    {
    protected VmFolderId _id;
    protected VmFolderData _folderData;
    protected VmFolderInfo[] _children;
    
    public VmFolderId Id {
         get { return _id; }
         set { _id = value;}
    }
    
    public VmFolderData FolderData {
         get { return _folderData; }
         set { _folderData = value;}
    }
    
    public VmFolderInfo[] Children {
         get { return _children; }
         set { _children = value;}
    }
    }
}
