/*
 * Subclass of EntityId that adds only a parameterless constructor.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class ViewComposerDomainAdministratorId : EntityId
    {
    
    
    public ViewComposerDomainAdministratorId() : base() {}
    }
}
