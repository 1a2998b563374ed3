/*
 * Wraps an admin view of a Vdc storage profile. It extends VdcStorageProfile with one extra
 * reference to the provider-side storage profile and moves data between this object and
 * AdminVdcStorageProfileType. Data comes in through PopulateFromSchemaObject, called from the
 * internal constructor or from UpdateViewData after a GET. Data goes out through GetSchemaObject,
 * whose result UpdateServerData sends with a PUT. Metadata is read with a GET on the href plus
 * /metadata and created with a POST that yields a Task. Every network call here throws whatever
 * ExceptionUtil.ConvertException returns in place of the original exception.
 */
using System;
using System.Xml;
using System.Linq;
using System.Xml.Serialization;
using Spring.Rest.Client;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AdminVdcStorageProfile : VdcStorageProfile 
    {
        /// <summary>
        /// Provider-side storage profile reference. It is null until populated or set, and it is
        /// left out of the schema object while null.
        /// </summary>
        private Reference _providerVdcStorageProfile;

        /// <summary>
        /// Builds the view from data already fetched. The base constructor is handed the same
        /// object viewed as its base schema type, then this class's population runs on top of it.
        /// </summary>
        internal AdminVdcStorageProfile(AdminVdcStorageProfileType schemaObject, CloudClient client) : base((VdcStorageProfileType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is an
        /// AdminVdcStorageProfileType, so callers must pass that type or a subtype of it.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             // Base fields are filled first so the inherited state is in place before the subclass
             // field and the post-update hook run.
             base.PopulateFromSchemaObject(schemaObjectData, client);
            AdminVdcStorageProfileType schemaObject = (AdminVdcStorageProfileType) schemaObjectData;
            // Assigned unconditionally, so each population replaces the previous reference with
            // whatever the conversion returns.
            _providerVdcStorageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.ProviderVdcStorageProfile, client);

            // Runs last, after both the base fields and the provider reference have been assigned.
            AfterUpdateFromServer();
        }

        /// <summary>Initializes a new instance of the <see cref="AdminVdcStorageProfile" /> class.</summary>
        /// <param name="href">The HREF of the new instance.</param>
        /// <param name="client">The client to use for API invocations.</param>
        public AdminVdcStorageProfile(string href, CloudClient client)
            : base(href, client)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdminVdcStorageProfile" /> class.
        /// </summary>
        public AdminVdcStorageProfile()
        {
        }

        public Reference ProviderVdcStorageProfile {
            get {
                return _providerVdcStorageProfile;
            }
            set {
                _providerVdcStorageProfile = value;
            }
        }

         /// <summary>
         /// Builds a new schema object from the current property values on every call. Each array
         /// property is rebuilt element by element by asking each item for its own schema object. A
         /// null array stays unset in the result, while an empty array yields an empty one.
         /// </summary>
         internal override object GetSchemaObject()
        { 
            AdminVdcStorageProfileType obj = new AdminVdcStorageProfileType();
            obj.id = Id;
            obj.name = Name;
            obj.type = Type;
            obj.operationKey = OperationKey;
            obj.href = Href;
            obj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (VCloudExtension != null) {
                obj.VCloudExtension =
                 new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
                  for (Int32 i = 0; i < VCloudExtension.Length; i++ ) {
                    obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                  }
            }
            if (Link != null) {
                obj.Link =
                 new EvteTo.VimAutomation.Cloud.Schema.LinkType[Link.Length];
                  for (Int32 i = 0; i < Link.Length; i++ ) {
                    obj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType) Link[i].GetSchemaObject();
                  }
            }
            obj.Description = Description;
            if (Tasks != null) {
                obj.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType) (Tasks.GetSchemaObject());
            }
            // A null Enabled sets EnabledSpecified to false, which under the XmlSerializer
            // Specified convention leaves the element out instead of sending false.
            if (Enabled.HasValue) {
                obj.Enabled = Enabled.Value;
                obj.EnabledSpecified = true;
            }
            else
            {
                obj.EnabledSpecified = false;
            }
            obj.Units = Units;
            obj.Limit = Limit;
            obj.Default = Default;
            if (IopsSettings != null) {
                obj.IopsSettings = (EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType) (IopsSettings.GetSchemaObject());
            }
            // The provider reference is converted only when present, so a null value produces a
            // schema object without it.
            if (ProviderVdcStorageProfile != null) {
                obj.ProviderVdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType) (ProviderVdcStorageProfile.GetSchemaObject());
            }
            return obj;
          
        }


        /// <summary>
        /// Refreshes this instance in place. The current state is fetched from GetHref() with a GET
        /// and fed back through PopulateFromSchemaObject, which replaces the provider reference and
        /// whatever the base population assigns.
        /// </summary>
        public override void UpdateViewData()
        {
            AdminVdcStorageProfileType resultObj;

            try
            {
                resultObj = Client.RestClient.GetForObject<AdminVdcStorageProfileType>(GetHref());
            }
            catch (Exception ex)
            {
                // Any failure of the request, including reading the response, ends in throwing the
                // exception that ConvertException returns for it.
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            PopulateFromSchemaObject(resultObj, Client);
           
         }

        /// <summary>
        /// Template path with an {id} placeholder used to retrieve this kind of object.
        /// </summary>
        protected internal override string GetRetrievalMetaUri()
        {
            return ("/admin/vdcStorageProfile/{id}");
         }

       /// <summary>
       /// Starts creating metadata without waiting. The metadata is converted to a MetadataType and
       /// posted to the metadata address built from Href. The TaskType in the response is then
       /// wrapped in a Task the caller can track.
       /// </summary>
       public virtual Task CreateMetadata_Task(Metadata metadata) {
          MetadataType targetSchemaObject;
          targetSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<MetadataType>(metadata);
          TaskType returnedSchemaObject;
          // The full URI is composed from the client's base address, this object's Href and the
          // {id} template.
          String uri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdcStorageProfile/{id}/metadata");
          try {
            returnedSchemaObject = Client.RestClient.PostForObject<TaskType>(uri, targetSchemaObject);
          }
          catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
          }
          return new Task(returnedSchemaObject, Client );
        }
         
       /// <summary>
       /// Blocking form of CreateMetadata_Task: it calls Wait on the returned Task and returns
       /// nothing.
       /// </summary>
       public void CreateMetadata(Metadata metadata) {
          CreateMetadata_Task(metadata).Wait();
          }

        /// <summary>
        /// Sends changes made to the local data of this AdminVdcStorageProfile object to the server with a PUT operation
        /// and returns a new object built from the server response.
        /// </summary>
        /// <returns>The result of the PUT operation.</returns>
        public AdminVdcStorageProfile UpdateServerData()
        {
            // Local state is captured into a schema object first; this instance itself is not
            // changed by the update.
            AdminVdcStorageProfileType updateSchemaObject = (AdminVdcStorageProfileType)GetSchemaObject();
            // The hook receives the same object that is later placed in the request body, so any
            // change it makes is sent.
            BeforeUpdateServerData(updateSchemaObject);

            var updateCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(updateSchemaObject, typeof(AdminVdcStorageProfileType), Client.RestClient.MessageConverters);
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<AdminVdcStorageProfileType>(Client.RestClient.MessageConverters);

            AdminVdcStorageProfileType responseSchemaObject;
            try 
            {
                // PUT to Href; the response body is read back as an AdminVdcStorageProfileType
                // using the client's message converters.
                responseSchemaObject = Client.RestClient.Execute<AdminVdcStorageProfileType>(Href, HttpMethod.PUT, updateCallback, responseExtractor);
            }
            catch (Exception ex)
            {
                 throw ExceptionUtil.ConvertException(ex, Client);
            }
            // The original object keeps its pre-update values; only the returned instance reflects
            // the server's response.
            return new AdminVdcStorageProfile(responseSchemaObject, Client);
        }
        
        
    
    /// <returns>Metadata.</returns>
        
       public virtual Metadata GetMetadata() {
            // The metadata address is this object's Href with /metadata appended.
            String uri = CommonUtils.BuildUrl(Href,"/metadata");
            try {
                // The cast sits inside the try, so a view that is not Metadata also goes through
                // ConvertException.
                object view = Client.GetView(uri);
                return ((Metadata)(view));
            }
            catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
    }
}
