/*
 * Flags naming why a virtual machine cannot be used. The six flags cover local and non-local
 * desktop use, replica, base image, unsupported OS and vGPU mismatch. Each is a plain bool that
 * defaults to false, so an unset object reports no reason at all.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualMachineIncompatibleReasons
    {
    protected bool _inUseByLocalDesktop;
    protected bool _inUseByNonLocalDesktop;
    protected bool _viewComposerReplica;
    protected bool _viewComposerBaseImage;
    protected bool _unsupportedOS;
    /// <summary>
    /// Spelled "Incompatable" in both field and property; the name stays as it is wherever it is
    /// referenced.
    /// </summary>
    protected bool _incompatableGRIDvGPUs;
    
    public bool InUseByLocalDesktop {
         get { return _inUseByLocalDesktop; }
         set { _inUseByLocalDesktop = value;}
    }
    
    public bool InUseByNonLocalDesktop {
         get { return _inUseByNonLocalDesktop; }
         set { _inUseByNonLocalDesktop = value;}
    }
    
    public bool ViewComposerReplica {
         get { return _viewComposerReplica; }
         set { _viewComposerReplica = value;}
    }
    
    public bool ViewComposerBaseImage {
         get { return _viewComposerBaseImage; }
         set { _viewComposerBaseImage = value;}
    }
    
    public bool UnsupportedOS {
         get { return _unsupportedOS; }
         set { _unsupportedOS = value;}
    }
    
    public bool IncompatableGRIDvGPUs {
         get { return _incompatableGRIDvGPUs; }
         set { _incompatableGRIDvGPUs = value;}
    }
    }
}
