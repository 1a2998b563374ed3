/*
 * Composer settings for a virtual center: a type as free text, server connection settings and a
 * certificate override.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VirtualCenterViewComposerData
    {
    protected string _viewComposerType;
    protected ServerSpec _serverSpec;
    protected CertificateThumbprint _certificateOverride;
    
    public string ViewComposerType {
         get { return _viewComposerType; }
         set { _viewComposerType = value;}
    }
    
    public ServerSpec ServerSpec {
         get { return _serverSpec; }
         set { _serverSpec = value;}
    }
    
    public CertificateThumbprint CertificateOverride {
         get { return _certificateOverride; }
         set { _certificateOverride = value;}
    }
    }
}
