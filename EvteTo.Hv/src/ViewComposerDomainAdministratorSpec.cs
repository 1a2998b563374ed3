/*
 * Carries a virtual center id and base data for creating an administrator; it has no id of its
 * own, unlike the Info class.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class ViewComposerDomainAdministratorSpec
    {
    protected VirtualCenterId _virtualCenter;
    protected ViewComposerDomainAdministratorBase _base;
    
    public VirtualCenterId VirtualCenter {
         get { return _virtualCenter; }
         set { _virtualCenter = value;}
    }
    
    public ViewComposerDomainAdministratorBase Base {
         get { return _base; }
         set { _base = value;}
    }
    }
}
