/*
 * Holds health data: the virtual center ids, plus version, build, API version and minimum
 * supported version strings. All versions are kept as text, so any comparison between them is left
 * to the caller.
 */
using System;

using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
    public class ViewComposerHealthData
    {
    /// <summary>
    /// Returned as the same array that was set, so later changes by the caller show through; may be
    /// null.
    /// </summary>
    protected VirtualCenterId[] _virtualCenters;
    protected string _version;
    protected string _build;
    protected string _apiVersion;
    protected string _minVCVersion;
    protected string _minESXVersion;
    
    public VirtualCenterId[] VirtualCenters {
         get { return _virtualCenters; }
         set { _virtualCenters = value;}
    }
    
    public string Version {
         get { return _version; }
         set { _version = value;}
    }
    
    public string Build {
         get { return _build; }
         set { _build = value;}
    }
    
    public string ApiVersion {
         get { return _apiVersion; }
         set { _apiVersion = value;}
    }
    
    public string MinVCVersion {
         get { return _minVCVersion; }
         set { _minVCVersion = value;}
    }
    
    public string MinESXVersion {
         get { return _minESXVersion; }
         set { _minESXVersion = value;}
    }
    }
}
