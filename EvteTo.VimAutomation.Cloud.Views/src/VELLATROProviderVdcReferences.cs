/*
 * Wraps a list of provider datacenter references read from the server. The schema constructor and
 * UpdateViewData fill it through PopulateFromSchemaObject. GetSchemaObject rebuilds a
 * VELLATROProviderVdcReferencesType from the inherited type, href, attributes, extensions and
 * links, plus the reference list.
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
/// List of provider datacenter references as returned by the server, mapped to and from
/// VELLATROProviderVdcReferencesType.
/// </summary>
public class VELLATROProviderVdcReferences : Resource {
    
    private Reference[] _providerVdcReference;
    
    /// <summary>
    /// The base constructor receives the schema object cast to ResourceType, and this class then
    /// reads its reference list from the same object.
    /// </summary>
    internal VELLATROProviderVdcReferences(VELLATROProviderVdcReferencesType schemaObject, CloudClient client)
                : base((ResourceType)schemaObject, client) {PopulateFromSchemaObject(schemaObject, client);}
    
    /// <summary>
    /// The argument must be a VELLATROProviderVdcReferencesType, and AfterUpdateFromServer runs
    /// only after the reference list has been set.
    /// </summary>
    internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
    { 
        base.PopulateFromSchemaObject(schemaObjectData, client);

        VELLATROProviderVdcReferencesType data = (VELLATROProviderVdcReferencesType) schemaObjectData;

        // A null reference list on the wire clears the previous array, so references removed on the
        // server do not linger after a refresh.
        if (data.ProviderVdcReference != null)
        {
            this._providerVdcReference = new Reference[data.ProviderVdcReference.Length];
            // Two schema references give a two-element array of Reference views in the same order.
            for(int i=0;i<data.ProviderVdcReference.Length;i++)
            {
                this._providerVdcReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(data.ProviderVdcReference[i], client);
            }
        }
        else
        {
            this._providerVdcReference = null;
        }

        AfterUpdateFromServer();
    }
    
    /// <summary>
    /// This constructor sets no references itself; UpdateViewData can load them from the href.
    /// </summary>
    public VELLATROProviderVdcReferences(String href, CloudClient client) : base(href, client) {}
    
    public VELLATROProviderVdcReferences()
                : base() {}

    
    public Reference[] ProviderVdcReference {
        get {
            return this._providerVdcReference;
        }
        set {
            this._providerVdcReference = value;
        }
    }

    /// <summary>
    /// Builds a new schema object from the current state; each nested view converts itself through
    /// its own GetSchemaObject, and null members stay unset.
    /// </summary>
    internal override Object GetSchemaObject()
    {
        VELLATROProviderVdcReferencesType data = new VELLATROProviderVdcReferencesType();
        
        data.type =  this.Type;
        
        data.href =  this.Href;
        
        data.AnyAttr = (XmlAttribute[]) this.AnyAttr;

        if(this.VCloudExtension != null)
        {
            
            data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            
            for(int i=0;i<this.VCloudExtension.Length; i++)
            {
                data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject(); 
            }

        }

        if(this.Link != null)
        {
            
            data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            
            for(int i=0;i<this.Link.Length; i++)
            {
                data.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject(); 
            }

        }

        // A null list leaves ProviderVdcReference unset on the schema object, while an empty array
        // gives an empty schema array.
        if(ProviderVdcReference != null)
        {
            
            data.ProviderVdcReference = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[ProviderVdcReference.Length];
            
            for(int i=0;i<ProviderVdcReference.Length; i++)
            {
                data.ProviderVdcReference[i] = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)ProviderVdcReference[i].GetSchemaObject(); 
            }

        }

        return data;
    }

    /// <summary>
    /// GETs the schema object at GetHref and repopulates this instance in place. If the request
    /// fails, the converted exception is thrown and the view keeps its previous data.
    /// </summary>
    public override void UpdateViewData() {
        VELLATROProviderVdcReferencesType updatedData;
        try
        {
            updatedData = Client.RestClient.GetForObject<VELLATROProviderVdcReferencesType>(GetHref());
        }
        catch(Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex,Client);            
        }

        PopulateFromSchemaObject(updatedData,Client);
    }
}
}
