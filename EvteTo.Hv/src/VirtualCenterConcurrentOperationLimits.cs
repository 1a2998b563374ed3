/*
 * Five concurrent-operation limits kept as plain ints. Unset limits read as 0 and no range is
 * checked, so negative values are stored as given. Because the fields are not nullable, a caller
 * cannot tell a limit left unset from one set to 0.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterConcurrentOperationLimits
    {
    protected int _vcProvisioningLimit;
    protected int _vcPowerOperationsLimit;
    protected int _viewComposerProvisioningLimit;
    protected int _viewComposerMaintenanceLimit;
    protected int _instantCloneEngineProvisioningLimit;
    
    public int VcProvisioningLimit {
         get { return _vcProvisioningLimit; }
         set { _vcProvisioningLimit = value;}
    }
    
    public int VcPowerOperationsLimit {
         get { return _vcPowerOperationsLimit; }
         set { _vcPowerOperationsLimit = value;}
    }
    
    public int ViewComposerProvisioningLimit {
         get { return _viewComposerProvisioningLimit; }
         set { _viewComposerProvisioningLimit = value;}
    }
    
    public int ViewComposerMaintenanceLimit {
         get { return _viewComposerMaintenanceLimit; }
         set { _viewComposerMaintenanceLimit = value;}
    }
    
    public int InstantCloneEngineProvisioningLimit {
         get { return _instantCloneEngineProvisioningLimit; }
         set { _instantCloneEngineProvisioningLimit = value;}
    }
    }
}
