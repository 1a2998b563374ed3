/*
 * Empty base type that the And, Or, Not and comparison filters derive from.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryFilter
    {
    }
}
