/*
 * EntityId subclass that adds no members and gives RDS server identifiers their own type.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerId : EntityId
    {
    }
}
