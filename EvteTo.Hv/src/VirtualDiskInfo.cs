/*
 * Pairs a virtual disk id with its data object; either may be null.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualDiskInfo
    {
    protected VirtualDiskId _id;
    protected VirtualDiskData _data;
    
    public VirtualDiskId Id {
         get { return _id; }
         set { _id = value;}
    }
    
    public VirtualDiskData Data {
         get { return _data; }
         set { _data = value;}
    }
    }
}
