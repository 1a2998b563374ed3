/*
 * Subclass of EntityId that adds only a parameterless constructor.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterId : EntityId
    {
    
    
    public VirtualCenterId() : base() {}
    }
}
