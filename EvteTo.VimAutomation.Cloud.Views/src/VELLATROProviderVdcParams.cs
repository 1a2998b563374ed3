/*
 * Holds the parameters for creating a provider datacenter, including resource pools, servers,
 * hosts, storage profiles and default host credentials, and converts them to and from
 * VELLATROProviderVdcParamsType. PopulateFromSchemaObject reads a schema object into the fields,
 * and the public properties let a caller fill them in or change them. GetSchemaObject builds a
 * fresh schema object from the fields, converting nested reference views one at a time.
 */
using CommonUtil = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils;
using EvteTo.VimAutomation.Cloud.Schema;
using Sv = EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

using Spring.Rest.Client.Support;
using Spring.Http;


namespace EvteTo.VimAutomation.Cloud.Views
{
/// <summary>
/// Creation parameters for a provider datacenter, mapped to and from VELLATROProviderVdcParamsType; it
/// also carries default host credentials.
/// </summary>
public class VELLATROProviderVdcParams : Params {
    
    private VimObjectRefs _resourcePoolRefs;
    
    private Reference[] _vimServer;
    
    private string _highestSupportedHardwareVersion;
    
    /// <summary>
    /// Nullable so that an unset value can be told apart from false; GetSchemaObject maps null to
    /// an unspecified flag.
    /// </summary>
    private System.Nullable<bool> _isEnabled;
    
    private string[] _storageProfile;
    
    private HostObjectRef[] _hostRefs;
    
    private string _defaultPassword;
    
    private string _defaultUsername;
    
    /// <summary>
    /// Builds the parameters from a schema object. The base constructor receives it cast to
    /// ParamsType, and then this class's fields are filled from the same object.
    /// </summary>
    internal VELLATROProviderVdcParams(VELLATROProviderVdcParamsType schemaObject, CloudClient client)
                : base((ParamsType)schemaObject, client) {PopulateFromSchemaObject(schemaObject, client);}
    
    /// <summary>
    /// Fills the base fields, then this class's fields, then calls AfterUpdateFromServer once all
    /// of them are set. The argument must be a VELLATROProviderVdcParamsType, or the cast throws.
    /// </summary>
    internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
    { 
        base.PopulateFromSchemaObject(schemaObjectData, client);

        VELLATROProviderVdcParamsType data = (VELLATROProviderVdcParamsType) schemaObjectData;

        _resourcePoolRefs = SchemaConvertable.ConvertFromSchemaObject<VimObjectRefs>(data.ResourcePoolRefs, client);

        if (data.VimServer != null)
        {
            this._vimServer = new Reference[data.VimServer.Length];
            for(int i=0;i<data.VimServer.Length;i++)
            {
                this._vimServer[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(data.VimServer[i], client);
            }
        }

        _highestSupportedHardwareVersion = data.HighestSupportedHardwareVersion;

        // IsEnabled is read only when IsEnabledSpecified is true, so an unspecified flag does not
        // turn into false.
        if (data.IsEnabledSpecified)
        {
            _isEnabled = data.IsEnabled;
        }

        // The StorageProfile array is shared with the schema object rather than copied.
        _storageProfile = data.StorageProfile;

        // Each host reference becomes a HostObjectRef view, with the same order and count as the
        // schema array.
        if (data.HostRefs != null)
        {
            this._hostRefs = new HostObjectRef[data.HostRefs.Length];
            for(int i=0;i<data.HostRefs.Length;i++)
            {
                this._hostRefs[i] = SchemaConvertable.ConvertFromSchemaObject<HostObjectRef>(data.HostRefs[i], client);
            }
        }

        // Both credentials are plain strings, taken as they come.
        _defaultPassword = data.DefaultPassword;

        _defaultUsername = data.DefaultUsername;

        AfterUpdateFromServer();
    }
    
    /// <summary>
    /// Parameterless constructor; every field of this class starts as null.
    /// </summary>
    public VELLATROProviderVdcParams()
                : base() {}

    
    public VimObjectRefs ResourcePoolRefs {
        get {
            return this._resourcePoolRefs;
        }
        set {
            this._resourcePoolRefs = value;
        }
    }
    
    public Reference[] VimServer {
        get {
            return this._vimServer;
        }
        set {
            this._vimServer = value;
        }
    }
    
    public string HighestSupportedHardwareVersion {
        get {
            return this._highestSupportedHardwareVersion;
        }
        set {
            this._highestSupportedHardwareVersion = value;
        }
    }
    
    public System.Nullable<bool> IsEnabled {
        get {
            return this._isEnabled;
        }
        set {
            this._isEnabled = value;
        }
    }
    
    public string[] StorageProfile {
        get {
            return this._storageProfile;
        }
        set {
            this._storageProfile = value;
        }
    }
    
    public HostObjectRef[] HostRefs {
        get {
            return this._hostRefs;
        }
        set {
            this._hostRefs = value;
        }
    }
    
    public string DefaultPassword {
        get {
            return this._defaultPassword;
        }
        set {
            this._defaultPassword = value;
        }
    }
    
    public string DefaultUsername {
        get {
            return this._defaultUsername;
        }
        set {
            this._defaultUsername = value;
        }
    }

    /// <summary>
    /// Builds a new VELLATROProviderVdcParamsType. Of the base fields it sets only name, AnyAttr,
    /// extensions and Description, and then it adds this class's fields. Nested members that are
    /// null are left unset.
    /// </summary>
    internal override Object GetSchemaObject()
    {
        VELLATROProviderVdcParamsType data = new VELLATROProviderVdcParamsType();
        
        data.name =  this.Name;
        
        data.AnyAttr = (XmlAttribute[]) this.AnyAttr;

        if(this.VCloudExtension != null)
        {
            
            data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            
            for(int i=0;i<this.VCloudExtension.Length; i++)
            {
                data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject(); 
            }

        }


        data.Description =  this.Description;
        
        if(ResourcePoolRefs != null) 
        {
            data.ResourcePoolRefs = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType[])ResourcePoolRefs.GetSchemaObject();
        }    

        if(this.VimServer != null)
        {
            
            data.VimServer = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.VimServer.Length];
            
            for(int i=0;i<this.VimServer.Length; i++)
            {
                data.VimServer[i] = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VimServer[i].GetSchemaObject(); 
            }

        }

        data.HighestSupportedHardwareVersion =  this.HighestSupportedHardwareVersion;
        
        // For example, IsEnabled false gives IsEnabled false with IsEnabledSpecified true, while
        // null leaves IsEnabled at its default and IsEnabledSpecified false.
        if(this.IsEnabled != null)
        {
            data.IsEnabled =  this.IsEnabled.Value;
            data.IsEnabledSpecified = true;
        }
        else
        {
            data.IsEnabledSpecified = false;
        }
        
        // Assigned by reference, so later changes to the array show up in both objects.
        data.StorageProfile = StorageProfile;

        if(HostRefs != null) 
        {
            data.HostRefs = new EvteTo.VimAutomation.Cloud.Schema.HostObjectRefType[HostRefs.Length];
            
            for(int i=0;i<HostRefs.Length; i++)
            {
                data.HostRefs[i] = (EvteTo.VimAutomation.Cloud.Schema.HostObjectRefType)HostRefs[i].GetSchemaObject(); 
            }

        }
        
        // The credentials go into the schema object exactly as held, with no check for null.
        data.DefaultPassword =  this.DefaultPassword;
        
        data.DefaultUsername =  this.DefaultUsername;
        
        return data;
    }
}
}
