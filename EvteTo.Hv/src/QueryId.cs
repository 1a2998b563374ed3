/*
 * Subclass of EntityId that adds no members and gives query identifiers their own type.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryId : EntityId
    {
    }
}
