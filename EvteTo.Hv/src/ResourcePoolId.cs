/*
 * EntityId subclass with no added members, giving resource pool identifiers their own type.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class ResourcePoolId : EntityId
    {
    }
}
