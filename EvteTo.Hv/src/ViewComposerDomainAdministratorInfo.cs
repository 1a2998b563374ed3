/*
 * Pairs an administrator id with its base data. Both are plain get/set properties with no checks,
 * so either may be null.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class ViewComposerDomainAdministratorInfo
    {
    protected ViewComposerDomainAdministratorId _id;
    protected ViewComposerDomainAdministratorBase _base;
    
    public ViewComposerDomainAdministratorId Id {
         get { return _id; }
         set { _id = value;}
    }
    
    public ViewComposerDomainAdministratorBase Base {
         get { return _base; }
         set { _base = value;}
    }
    }
}
