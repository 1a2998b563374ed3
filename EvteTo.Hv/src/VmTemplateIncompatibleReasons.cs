/*
 * A single flag, false by default, marking a template's OS as unsupported.
 */
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class VmTemplateIncompatibleReasons
    {
    protected bool _unsupportedOS;
    
    public bool UnsupportedOS {
         get { return _unsupportedOS; }
         set { _unsupportedOS = value;}
    }
    }
}
