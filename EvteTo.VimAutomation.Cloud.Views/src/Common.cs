using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
 
namespace EvteTo.VimAutomation.Cloud.Views 
{
   
    //generatedcode
    public class Media: ResourceEntity 
     {
       /// <summary>
       /// Holds one media item as the client sees it. Values are copied in from the server's schema
       /// object and copied back out by GetSchemaObject, so each field here needs a matching line
       /// in both places.
       /// </summary>
       private string _imageType;
        
       private long  _size ; 
       
       private Owner _owner ;
       
       private Reference  _vdcStorageProfile;
       
      /// <summary>
      /// Used when the client builds a view from data the server returned. The base constructor
      /// gets the same schema object, and this class then fills its own fields from it.
      /// </summary>
      internal Media(EvteTo.VimAutomation.Cloud.Schema.MediaType schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Fills the base fields first and then the media fields. AfterUpdateFromServer runs last
      /// because it reads both this Href and the Owner that was just set.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast throws InvalidCastException if a different schema type is passed. Callers must
         // hand in a MediaType.
         EvteTo.VimAutomation.Cloud.Schema.MediaType src = 
            (EvteTo.VimAutomation.Cloud.Schema.MediaType)schemaObjectData;
         _imageType = src.imageType;
         _size = src.size;
         // The owner and the storage profile are converted into views that share this client. A
         // missing element on the server side is passed through to ConvertFromSchemaObject as it
         // stands.
         _owner = (Owner) SchemaConvertable.ConvertFromSchemaObject<Owner>(src.Owner, client);
         _vdcStorageProfile = (Reference) SchemaConvertable.ConvertFromSchemaObject<Reference>(src.VdcStorageProfile, client);
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of Media given the URL for 
      //  media
      /// </summary> 

      public Media(string href, CloudClient client) :
        base(href, client)  
      {
      }
      
      /// <summary>
      //  Initializes a new instance of Media
      /// </summary> 

      public Media() { }

      
      /// <summary>
      //  [Required] The media type 
      /// </summary> 

      public string ImageType { 
       get { return _imageType;  }
       set {   _imageType = value;  }
      }
      
      /// <summary>
      //  [Required] The size of the file represented by the Media object.
      /// </summary> 

      public long  Size { 
       get { return _size;  }
       set { _size = value;  }
      }
      
      /// <summary>
      //  Reference to the media owner.
      /// </summary> 

      public Owner Owner { 
       get { return _owner;  }
       set { _owner = value;  }
      }
      
      /// <summary>
      //  A reference to the storage profile (vdcStorageProfile) containing the vApp template / media file.
      /// </summary> 

      public Reference  VdcStorageProfile { 
       get { return _vdcStorageProfile;  }
       set { _vdcStorageProfile = value;  }
      }
      

      /// <summary>
      /// Builds a new schema object from the current property values each time it is called. Later
      /// edits to the view do not reach an object that was built earlier.
      /// </summary>
      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MediaType retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MediaType();
         
         retObj.id = Id;
         
         retObj.imageType = ImageType ;

         // Status is nullable. The statusSpecified flag tells XmlSerializer whether to write the
         // status attribute at all, so a null Status leaves the attribute out rather than sending
         // a default value.
         if (Status != null)
         {
                     retObj.status = Status.Value ;
                     retObj.statusSpecified = true;
         }
         else
         {
                     retObj.statusSpecified = false;
         }
         
         retObj.name = Name ;
         
         retObj.type = Type ;
         
         retObj.operationKey = OperationKey ;
         
         retObj.href = Href ;
            
         retObj.AnyAttr = ( System.Xml.XmlAttribute[]) AnyAttr;
         
         // Size is a non-nullable long, so it is always written. A media item whose size was never
         // set goes out as 0.
         retObj.size = Size ;
         
         
         // Each extension and link is converted on its own into a new array of the same length. A
         // null array stays null, and the element is then left out of the XML.
         if(this.VCloudExtension != null)
         {
            retObj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length] ;
            for(int i=0; i<this.VCloudExtension.Length; i++)
            {
               retObj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         
         
         if(this.Link != null)
         {
            retObj.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length] ;
            for(int i=0; i<this.Link.Length; i++)
            {
               retObj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         
                  
         retObj.Description = Description;

         // Tasks, Files, Owner and VdcStorageProfile are only set when present. A null reference
         // leaves the matching child element out of the request.
         if (Tasks != null)
            retObj.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks .GetSchemaObject());
         
         if (Files != null)
            retObj.Files = ((EvteTo.VimAutomation.Cloud.Schema.FilesListType)Files .GetSchemaObject());
         
         if(this.Owner != null)
         {
            retObj.Owner = (EvteTo.VimAutomation.Cloud.Schema.OwnerType)this.Owner .GetSchemaObject(); 
         }
            
         if(this.VdcStorageProfile != null)
         {
            retObj.VdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VdcStorageProfile .GetSchemaObject(); 
         }
            
         return retObj;
      }

      /// <summary>
      /// Reloads the media from the server with a GET on its href and overwrites every mapped
      /// field. Any local edits that were not sent first are lost.
      /// </summary>
      public override void UpdateViewData()
      {
        EvteTo.VimAutomation.Cloud.Schema.MediaType result;
        try
        {
            result = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.MediaType>(GetHref());
        }
        catch (Exception ex)
        {
            // All transport and server errors are rethrown in the client's own exception form. The
            // same pattern is used by every remote call in this file except SetMetadataValue.
            throw ExceptionUtil.ConvertException(ex, Client);
        }
        PopulateFromSchemaObject(result, Client);
      }

      /// <summary>
      //  Updates media metadata. This request can be made while the media is busy.
      /// </summary> 
      /// <param name="metadata">View with the metadata to set</param>
      /// <returns>The task that perform the required action</returns>

      public virtual Task CreateMetadata_Task(Metadata metadata)
      {
        // The Metadata view is turned into its schema form before the URL is built. A null
        // metadata argument is handed to the converter as it is.
        EvteTo.VimAutomation.Cloud.Schema.MetadataType input = Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.MetadataType>(metadata);
        EvteTo.VimAutomation.Cloud.Schema.TaskType result;
        
        // The operation URL comes from the client base address, this media href and a path
        // template with an {id} placeholder. The media must therefore have an href before this
        // call is made.
        string tmpUrl = Util.CommonUtils.ComposeOperationHref( 
            Client.RestClient.BaseAddress.AbsoluteUri,
            this.Href,
            "/media/{id}/metadata");
        try
        {
            result = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(tmpUrl, input);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
        // Returns at once with the server task. The caller decides whether to wait for it.
        return new Task(result, Client);
      }

      /// <summary>
      //  Updates media metadata. This request can be made while the media is busy.
      /// </summary> 
      /// <param name="metadata">View with the metadata to set</param>

      public void CreateMetadata(Metadata metadata)
        {
            // The blocking form waits on the task that was just created. Failures of the POST
            // itself surface as exceptions before any wait begins.
            CreateMetadata_Task(metadata).Wait();
        }

      /// <summary>
      //  Deletes the media. This request can be made when the media is localized on a datastore; 
      //  that is, when its status is LOCALIZED. The storage used by the deleted media is reclaimed,
      //  and the media itself removed from its container.
      /// </summary> 
      /// <returns>The task that perform the required action</returns>

      public Task Delete_Task()
      {
        
            // The Accept header is taken from the message converters that can read a TaskType. The
            // response extractor uses the same converters to parse the reply, so both must support
            // TaskType.
            Spring.Rest.Client.Support.AcceptHeaderRequestCallback requestCallback 
                = new Spring.Rest.Client.Support.AcceptHeaderRequestCallback(typeof(EvteTo.VimAutomation.Cloud.Schema.TaskType), Client.RestClient.MessageConverters);
            Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType> responseExtractor 
                = new  Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Client.RestClient.MessageConverters);
            EvteTo.VimAutomation.Cloud.Schema.TaskType result;
            
            try
            {
                // DELETE goes straight to this media href. No body is sent, and the reply is
                // expected to describe the deletion task.
                result = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Href, 
                      Spring.Http.HttpMethod.DELETE, requestCallback, responseExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(result, Client);
      }

      /// <summary>
      //  Deletes the media and waits for the deletion to complete.
      /// </summary> 

      public void Delete()
        {
            Delete_Task().Wait();
        }

      /// <summary>
      //  Updates media information.
      /// </summary> 
      /// <returns>The task that perform the required action</returns>

      public Task UpdateServerData_Task()
      {
        // The outgoing object is built from the view first. BeforeUpdateServerData then gets a
        // chance to adjust that object before it is serialized. The request callback holds this
        // same instance, so any change made by the hook is what gets sent.
        EvteTo.VimAutomation.Cloud.Schema.MediaType sourceData = (EvteTo.VimAutomation.Cloud.Schema.MediaType)GetSchemaObject();
        BeforeUpdateServerData(sourceData);
        Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback 
            = new Spring.Rest.Client.Support.HttpEntityRequestCallback(sourceData, typeof(EvteTo.VimAutomation.Cloud.Schema.MediaType), Client.RestClient.MessageConverters);
        Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType> responseExtractor 
            = new  Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Client.RestClient.MessageConverters);
        EvteTo.VimAutomation.Cloud.Schema.TaskType result;
        
        try
        {
            // PUT replaces the media description at its href. The server answers with a task
            // rather than with the updated media, so call UpdateViewData after the task ends to
            // see the new state.
            result = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Href, 
                  Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
        return new Task(result, Client);
      }

      /// <summary>
      //  Updates media information.
      /// </summary> 

      public void UpdateServerData()
        {
            UpdateServerData_Task().Wait();
        }

      /// <summary>
      //  Retrieves media metadata.
      /// </summary> 
      /// <returns>Metadata</returns>

      public virtual Metadata GetMetadata()
      {
        // Metadata sits under the media href. The view type returned by GetView must be a
        // Metadata, or the cast throws.
        string tmpHref = Util.CommonUtils.BuildUrl(Href, "/metadata");
        try
        {
            return (Metadata)Client.GetView(tmpHref);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
      }

      /// <summary>
      //  Retrieves media owner.
      /// </summary> 
      /// <returns>Owner</returns>

      public virtual Owner GetOwner()
      {
        // The owner is read from its own sub-resource here, not from the Owner property that was
        // filled on load.
        string tmpHref = Util.CommonUtils.BuildUrl(Href, "/owner");
        try
        {
            return (Owner)Client.GetView(tmpHref);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
      }

      /// <summary>
      //  Sets the Enable property for the media:
      //  When one or more vApps are powered on, their deployed references to the enclosing media are incremented.
      //  Use enableDownload to increment the MediaFileDeployedRefCount reference count on the deployed media by one.
      /// </summary> 
      /// <returns>The task that perform the required action</returns>

      public virtual Task EnableDownload_Task()
      {
        // The enable-download action takes no request body, so null is posted.
        object input = null;
        EvteTo.VimAutomation.Cloud.Schema.TaskType result;
        
        // Built like the metadata URL, with a different action path and the same {id} template.
        string tmpUrl = Util.CommonUtils.ComposeOperationHref( 
            Client.RestClient.BaseAddress.AbsoluteUri,
            this.Href,
            "/media/{id}/action/enableDownload");
        try
        {
            result = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(tmpUrl, input);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
        return new Task(result, Client);
      }

      /// <summary>
      //  Sets the Enable property for the media:
      //  When one or more vApps are powered on, their deployed references to the enclosing media are incremented.
      //  Use enableDownload to increment the MediaFileDeployedRefCount reference count on the deployed media by one.
      /// </summary> 

      public void EnableDownload()
        {
            EnableDownload_Task().Wait();
        }

      /// <summary>
      //  Method performed after updating the Schema from server. 
      //  This is done to populate optional information not provided by the server if that information is not present
      /// </summary> 

      internal void AfterUpdateFromServer() 
      {
         // The owner href is filled in only when an owner exists, its href is empty and the media
         // has an href. An owner href the server already sent is never replaced.
         if (this.Owner != null && string.IsNullOrEmpty(this.Owner.Href) && !string.IsNullOrEmpty(this.Href))
         {
            this.Owner.Href = Util.CommonUtils.BuildUrl(this.Href, "owner");
         }
      }
      
    }
    
    //generatedcode
    public class MediaInsertOrEjectParams: VCloudExtensible 
     {
       /// <summary>
       /// Names the media to insert or eject. It carries only a reference plus extension data.
       /// </summary>
       private Reference  _media;
       
      internal MediaInsertOrEjectParams(EvteTo.VimAutomation.Cloud.Schema.MediaInsertOrEjectParamsType schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MediaInsertOrEjectParamsType src = 
            (EvteTo.VimAutomation.Cloud.Schema.MediaInsertOrEjectParamsType)schemaObjectData;
         // The media reference is the only field specific to this type. Everything else comes from
         // the base.
         _media = (Reference) SchemaConvertable.ConvertFromSchemaObject<Reference>(src.Media, client);
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MediaInsertOrEjectParams
      /// </summary> 

      public MediaInsertOrEjectParams() { }

      
      /// <summary>
      //  [Required] Reference to the media being inserted or ejected. Reference must be for media in vCloud.
      /// </summary> 

      public Reference  Media { 
       get { return _media;  }
       set { _media = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MediaInsertOrEjectParamsType retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MediaInsertOrEjectParamsType();
         
            
         retObj.AnyAttr = ( System.Xml.XmlAttribute[]) AnyAttr;
         
         
         if(this.VCloudExtension != null)
         {
            retObj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length] ;
            for(int i=0; i<this.VCloudExtension.Length; i++)
            {
               retObj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         
         // A null Media leaves the element out. The property is marked required, so the server may
         // reject the request.
         if(this.Media != null)
         {
            retObj.Media = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Media .GetSchemaObject(); 
         }
            
         return retObj;
      }
      
    }//end class MediaInsertOrEjectParams

    //generatedcode
    public class MediaTypeMapping: SchemaConvertable 
     {
       /// <summary>
       /// A plain data holder with no server calls. It maps a MIME media type to a complex type in
       /// an XML schema.
       /// </summary>
       private  System.Xml.XmlAttribute[] _anyAttr;
       
       private string _mediaType;
       
       private string _complexTypeName;
       
       private string _schemaLocation;
       
       private System.Xml.XmlElement [] _any;
       
      internal MediaTypeMapping(EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType src = 
            (EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType)schemaObjectData;
         // Both the any-attribute and any-element arrays are shared with the schema object, not
         // copied, in both directions.
         _anyAttr = (System.Xml.XmlAttribute[])src.AnyAttr;
         _mediaType = src.MediaType;
         _complexTypeName = src.ComplexTypeName;
         _schemaLocation = src.SchemaLocation;
         _any = src.Any;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MediaTypeMapping
      /// </summary> 

      public MediaTypeMapping() { }

      
      /// <summary>
      //  Attributes from other namespaces.
      /// </summary> 

      public System.Xml.XmlAttribute[] AnyAttr { 
       get { return _anyAttr;  }
       set { _anyAttr = value;  }
      }
      
      /// <summary>
      //  [Required] MIME media type that is being mapped to an XML Schema
      //  complex type in the target schema.
      /// </summary> 

      public string MediaType { 
       get { return _mediaType;  }
       set { _mediaType = value;  }
      }
      
      /// <summary>
      //  [Required] Name of the XML Schema complex type in the target schema that this media type maps to.
      /// </summary> 

      public string ComplexTypeName { 
       get { return _complexTypeName;  }
       set { _complexTypeName = value;  }
      }
      
      /// <summary>
      //  [Required] Location of the schema defining the complex type that this
      //  media type maps to.
      /// </summary> 

      public string SchemaLocation { 
       get { return _schemaLocation;  }
       set { _schemaLocation = value;  }
      }
      
      /// <summary>
      //  Elements from other namespaces.
      /// </summary> 

      public System.Xml.XmlElement [] Any { 
       get { return _any;  }
       set { _any = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType();
         
         retObj.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr ;
         
         retObj.MediaType = MediaType ;
         
         retObj.ComplexTypeName = ComplexTypeName ;
         
         retObj.SchemaLocation = SchemaLocation ;
         
         retObj.Any = Any ;
         
         return retObj;
      }
      
    }//end class MediaTypeMapping

    //generatedcode
    public class Metadata: Resource 
     {
       /// <summary>
       /// A list of metadata entries for a resource. The view also offers reads and writes of
       /// single values by key.
       /// </summary>
       private MetadataEntry [] _metadataEntry;
       
      internal Metadata(EvteTo.VimAutomation.Cloud.Schema.MetadataType schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataType src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataType)schemaObjectData;
         // If the server sends no entries, the existing array is kept as it is. After a refresh it
         // can still hold the entries from an earlier load.
         if (src.MetadataEntry != null) 
         { 
            _metadataEntry = new MetadataEntry[src.MetadataEntry.Length];
            for (int i=0; i<src.MetadataEntry.Length; i++) 
            { 
               // Each entry is converted on its own. Order follows the server's list.
               _metadataEntry[i] = (MetadataEntry) SchemaConvertable.ConvertFromSchemaObject<MetadataEntry>(src.MetadataEntry[i], client);
            }
         }
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of Metadata given the URL for 
      //  metadata
      /// </summary> 

      public Metadata(string href, CloudClient client) :
        base(href, client)  
      {
      }
      
      /// <summary>
      //  Initializes a new instance of Metadata
      /// </summary> 

      public Metadata() { }

      
      /// <summary>
      //  
      //  If no domain exists in admin portal, the type of entry will be a string
      //  If a domain exists, the type of entry will be domain e.g.
      //  <br />
      //  <MetadataEntry>
      //  <br />
      //      <Domain visibility="READ_ONLY">SYSTEM</Domain>
      //  <br />
      //      <Key>license.level</Key>
      //  <br />
      //      <TypedValue xsi:type="MetadataStringValue">
      //  <br />
      //          <Value>9.8</Value>
      //  <br />
      //      </TypedValue>
      //  <br />
      //  </MetadataEntry>  
      //  <br />
      //      
      //  <br />
      //  <MetadataEntry> 
      //  <br />
      //      <Domain visibility="READ_ONLY">SYSTEM</Domain> 
      //  <br />
      //      <Key>license.level</Key> 
      //  <br />
      //      <Value>9.7</Value>
      //  <br />
      //  </MetadataEntry>
      //  
      /// </summary> 

      public  MetadataEntry [] MetadataEntry { 
       get { return _metadataEntry; }
       set { _metadataEntry = value; }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataType retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataType();
         
         retObj.type = Type ;
         
         retObj.href = Href ;
            
         retObj.AnyAttr = ( System.Xml.XmlAttribute[]) AnyAttr;
         
         
         if(this.VCloudExtension != null)
         {
            retObj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length] ;
            for(int i=0; i<this.VCloudExtension.Length; i++)
            {
               retObj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         
         
         if(this.Link != null)
         {
            retObj.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length] ;
            for(int i=0; i<this.Link.Length; i++)
            {
               retObj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         
         
         // Each entry turns into its schema form, including either its plain Value or its
         // TypedValue, or both.
         if(this.MetadataEntry != null)
         {
            retObj.MetadataEntry = new EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType[this.MetadataEntry.Length] ;
            for(int i=0; i<this.MetadataEntry.Length; i++)
            {
               retObj.MetadataEntry[i] = (EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType)this.MetadataEntry[i].GetSchemaObject();
            }
         }
         
         return retObj;
      }

      public override void UpdateViewData()
      {
        EvteTo.VimAutomation.Cloud.Schema.MetadataType result;
        try
        {
            result = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.MetadataType>(GetHref());
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
        PopulateFromSchemaObject(result, Client);
      }

      /// <summary>
      //  Returns the metadata value of a single metadata entry.
      /// </summary> 
      /// <param name="key">Key of the entry we want to 
      //  retrieve</param> 
      /// <returns>The value of the metadata, if the domain is 
      //  not privileged</returns>

      public virtual MetadataValue GetMetadataValue(string key)
      {
        // The key is appended to this metadata href as one path segment, just as given. For
        // example, the key license.level yields the suffix "/license.level".
        string tmpHref = Util.CommonUtils.BuildUrl(Href, "/" + key);
        try
        {
            return (MetadataValue)Client.GetView(tmpHref);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
      }

      /// <summary>
      //  Sets a String metadata value for a given key. GroupType metadata is not supported and 
      //  will return an exception.
      /// </summary> 
      /// <param name="key">Key under which the metadata value is stored or will be 
      //  stored.</param> 
      /// <param name="value">Value of the metadata item to be 
      //  saved.</param>

      public void SetMetadataValue(string key, string value)
      {
            // Only a plain string Value is sent, with no domain and no typed value. The request
            // holds exactly one entry.
            EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType entry = new EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType();
            entry.Key = key;
            entry.Value = value;

            EvteTo.VimAutomation.Cloud.Schema.MetadataType input = new EvteTo.VimAutomation.Cloud.Schema.MetadataType();
            input.MetadataEntry = new EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType[1] { entry };

            // Posts straight to this metadata href. Unlike the other calls, errors here are not
            // passed through ExceptionUtil.ConvertException.
            EvteTo.VimAutomation.Cloud.Schema.TaskType createTaskresult= Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Href, input);

            // The call blocks until the returned task ends. If the server returns no task, it
            // returns at once without waiting.
            if (createTaskresult != null)
            {
                EvteTo.VimAutomation.Cloud.Views.Task task = new Task(createTaskresult, Client);
                task.Wait();
            }
      }

      /// <summary>
      //  Returns the metadata value of a single metadata entry.
      /// </summary> 
      /// <param name="key">Key of the entry we want to 
      //  retrieve</param> 
      /// <param name="domain">Domain of the entry we want to 
      //  retrieve</param> 
      /// <returns>The value of the metadata, if the domain is 
      //  not privileged</returns>

      public MetadataValue GetMetadataValue(string key, string domain)
      {
        // The domain segment comes before the key. For example, domain SYSTEM and key
        // license.level yield the suffix "/SYSTEM/license.level".
        string tmpHref = Util.CommonUtils.BuildUrl(Href, "/" + domain + "/" + key);
        try
        {
            return (MetadataValue)Client.GetView(tmpHref);
        }
        catch (Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex, Client);
        }
      }
      
    }//end class Metadata

    //generatedcode
    public class MetadataBooleanValue: MetadataTypedValue 
     {
       /// <summary>
       /// Boolean form of a typed metadata value. The value is copied as it is in both directions.
       /// </summary>
       private bool _value  ;
       
      internal MetadataBooleanValue(EvteTo.VimAutomation.Cloud.Schema.MetadataBooleanValue schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataBooleanValue src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataBooleanValue)schemaObjectData;
         _value = src.Value;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataBooleanValue
      /// </summary> 

      public MetadataBooleanValue() { }

      
      /// <summary>
      //  [Required] 
      /// </summary> 

      public bool  Value { 
       get { return _value;  }
       set { _value = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataBooleanValue retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataBooleanValue();
         
         retObj.Value = Value ;
         
         return retObj;
      }
      
    }//end class MetadataBooleanValue

    //generatedcode
    public class MetadataDateTimeValue: MetadataTypedValue 
     {
       /// <summary>
       /// Date-time form of a typed metadata value. The DateTime is copied as it is, so its Kind is
       /// whatever the schema object carried.
       /// </summary>
       private System.DateTime  _value;
       
      internal MetadataDateTimeValue(EvteTo.VimAutomation.Cloud.Schema.MetadataDateTimeValue schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataDateTimeValue src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataDateTimeValue)schemaObjectData;
         _value = src.Value;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataDateTimeValue
      /// </summary> 

      public MetadataDateTimeValue() { }

      
      /// <summary>
      //  [Required] 
      /// </summary> 

      public System.DateTime  Value { 
       get { return _value;  }
       set { _value = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataDateTimeValue retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataDateTimeValue();
         
         retObj.Value = Value ;
         
         return retObj;
      }
      
    }//end class MetadataDateTimeValue

    //generatedcode
    public class MetadataDomainTag: SchemaConvertable 
     {
       /// <summary>
       /// Domain tag of a metadata entry. Both strings are copied as they are, and no check is made
       /// against the listed visibility values.
       /// </summary>
       private string _visibility;
       
       private string _value;
       
      internal MetadataDomainTag(EvteTo.VimAutomation.Cloud.Schema.MetadataDomainTagType schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataDomainTagType src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataDomainTagType)schemaObjectData;
         _visibility = src.visibility;
         // Assigns through the property. Its setter only stores the field, so the effect is the
         // same as a direct field write.
         Value = src.Value;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataDomainTag
      /// </summary> 

      public MetadataDomainTag() { }

      
      /// <summary>
      //  [Optional] Visibility of the given metadata entry - read, write or read/write. Only administrators 
      //  can set this value.<br />
      //  Valid values are:
      //  <ol>
      //  <li>READ_ONLY - Readonly for all users (including that domain's user) and
      //      a member of core group.</li>
      //  <li>READ_WRITE - Readable/Writeable for that domain's users and all members of
      //      the core group.</li>
      //  <li>PRIVATE - Hidden for all users except admin and a member of the core group.</li>
      //  </ol>
      //  MetadataEntry created without specifying visibility will be PRIVATE by default.
      /// </summary> 

      public string Visibility { 
       get { return _visibility;  }
       set {   _visibility = value;  }
      }
      
      /// <summary>
      //  [Required] Name of the metadata domain. <br />
      //  System administrators can use any part of SYSTEM to
      //  perform System level operations not visible to Tenant
      //  administrator. <br />
      /// </summary> 

      public string Value { 
       get { return _value;  }
       set {   _value = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataDomainTagType retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataDomainTagType();
         
         retObj.visibility = Visibility ;
         
         retObj.Value = Value ;
         
         return retObj;
      }
      
    }//end class MetadataDomainTag

    //generatedcode
    public class MetadataEntry: Resource 
     {
       /// <summary>
       /// One metadata entry. It can carry a plain Value, a TypedValue, or both, as the examples on
       /// Metadata show. Both are read and written without choosing between them.
       /// </summary>
       private MetadataDomainTag  _domain;
       
       private string _key;
       
       private string _value;
       
       private MetadataTypedValue  _typedValue;
       
      internal MetadataEntry(EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType)schemaObjectData;
         _domain = (MetadataDomainTag) SchemaConvertable.ConvertFromSchemaObject<MetadataDomainTag>(src.Domain, client);
         _key = src.Key;
         _value = src.Value;
         // The typed value is converted to whichever subclass matches the schema object. Which
         // subclass that is depends on ConvertFromSchemaObject.
         _typedValue = (MetadataTypedValue) SchemaConvertable.ConvertFromSchemaObject<MetadataTypedValue>(src.TypedValue, client);
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataEntry given the URL for 
      //  metadataEntry
      /// </summary> 

      public MetadataEntry(string href, CloudClient client) :
        base(href, client)  
      {
      }
      
      /// <summary>
      //  Initializes a new instance of MetadataEntry
      /// </summary> 

      public MetadataEntry() { }

      
      /// <summary>
      //  [Required] A reference to the domain under which a metadata entry should be stored.
      /// </summary> 

      public MetadataDomainTag  Domain { 
       get { return _domain;  }
       set { _domain = value;  }
      }
      
      /// <summary>
      //  [Required] Key under which the metadata value is stored or will be stored.
      /// </summary> 

      public string Key { 
       get { return _key;  }
       set {   _key = value;  }
      }
      
      /// <summary>
      //  Value of the metadata item to be saved.
      /// </summary> 

      public string Value { 
       get { return _value;  }
       set {   _value = value;  }
      }
      
      public MetadataTypedValue  TypedValue { 
       get { return _typedValue;  }
       set { _typedValue = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataEntryType();
         
         retObj.type = Type ;
         
         retObj.href = Href ;
            
         retObj.AnyAttr = ( System.Xml.XmlAttribute[]) AnyAttr;
         
         
         if(this.VCloudExtension != null)
         {
            retObj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length] ;
            for(int i=0; i<this.VCloudExtension.Length; i++)
            {
               retObj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         
         
         if(this.Link != null)
         {
            retObj.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length] ;
            for(int i=0; i<this.Link.Length; i++)
            {
               retObj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         
         // A null Domain leaves the element out of the XML.
         if(this.Domain != null)
         {
            retObj.Domain = (EvteTo.VimAutomation.Cloud.Schema.MetadataDomainTagType)this.Domain .GetSchemaObject(); 
         }
            
         retObj.Key = Key ;
         
         retObj.Value = Value ;
         
         // A null TypedValue leaves the element out of the XML. Key and Value are always assigned,
         // even when they are null.
         if(this.TypedValue != null)
         {
            retObj.TypedValue = (EvteTo.VimAutomation.Cloud.Schema.MetadataTypedValue)this.TypedValue .GetSchemaObject(); 
         }
            
         return retObj;
      }
      
    }//end class MetadataEntry

    //generatedcode
    public class MetadataNumberValue: MetadataTypedValue 
     {
       /// <summary>
       /// Number form of a typed metadata value, held as a 64-bit long.
       /// </summary>
       private long  _value ;
       
      internal MetadataNumberValue(EvteTo.VimAutomation.Cloud.Schema.MetadataNumberValue schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataNumberValue src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataNumberValue)schemaObjectData;
         _value = src.Value;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataNumberValue
      /// </summary> 

      public MetadataNumberValue() { }

      
      /// <summary>
      //  [Required] 
      /// </summary> 

      public long  Value { 
       get { return _value;  }
       set { _value = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataNumberValue retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataNumberValue();
         
         retObj.Value = Value ;
         
         return retObj;
      }
      
    }//end class MetadataNumberValue

    //generatedcode
    public class MetadataStringValue: MetadataTypedValue 
     {
       /// <summary>
       /// String form of a typed metadata value.
       /// </summary>
       private string _value;
       
      internal MetadataStringValue(EvteTo.VimAutomation.Cloud.Schema.MetadataStringValue schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EvteTo.VimAutomation.Cloud.Schema.MetadataStringValue src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataStringValue)schemaObjectData;
         _value = src.Value;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataStringValue
      /// </summary> 

      public MetadataStringValue() { }

      
      /// <summary>
      //  [Required] 
      /// </summary> 

      public string Value { 
       get { return _value;  }
       set {   _value = value;  }
      }
      

      internal override object GetSchemaObject()
      {
         EvteTo.VimAutomation.Cloud.Schema.MetadataStringValue retObj = 
            new EvteTo.VimAutomation.Cloud.Schema.MetadataStringValue();
         
         retObj.Value = Value ;
         
         return retObj;
      }
      
    }//end class MetadataStringValue
     //generatedcode

      /// <summary>
      //  [Recommended] 
      /// </summary>

    public abstract class MetadataTypedValue: SchemaConvertable 
     {
       
      /// <summary>
      /// Shared base for the typed metadata values. Because PopulateFromSchemaObject is virtual, a
      /// subclass's override is also run from here, before the subclass constructor body runs.
      /// </summary>
      internal MetadataTypedValue(EvteTo.VimAutomation.Cloud.Schema.MetadataTypedValue schemaObject, CloudClient client) 
         : base(schemaObject, client) 
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
      { 
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast only checks that the object is a typed value. The base type itself adds no
         // fields to copy.
         EvteTo.VimAutomation.Cloud.Schema.MetadataTypedValue src = 
            (EvteTo.VimAutomation.Cloud.Schema.MetadataTypedValue)schemaObjectData;
        AfterUpdateFromServer();
      }

      /// <summary>
      //  Initializes a new instance of MetadataTypedValue
      /// </summary> 

      public MetadataTypedValue() { }

      
    }//end class MetadataTypedValue
  
        
}//end namespace
