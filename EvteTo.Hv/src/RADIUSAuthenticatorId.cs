/*
 * EntityId subclass with no members of its own, giving RADIUS authenticator identifiers their own
 * type.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RADIUSAuthenticatorId : EntityId
    {
    }
}
