using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVdcTemplateType"/>
   /// </summary>
   public class VELLATROVdcTemplate : Entity
   {
      #region Private Data
      private string _tenantName;
      private string _tenantDescription;
      private VELLATROVdcTemplateProviderVdcSpecification[] _providerVdcReference;
      private VELLATROVdcTemplateSpecification _vdcTemplateSpecification;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVdcTemplate class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVdcTemplate(Schema.VELLATROVdcTemplateType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         // The fields are filled right after the base constructor. The override calls the base
         // levels first, so inherited data is set before this class's own fields.
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the TenantName
      /// </summary>
      public string TenantName {
         get { return _tenantName; }
         set { _tenantName = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the TenantDescription
      /// </summary>
      public string TenantDescription {
         get { return _tenantDescription; }
         set { _tenantDescription = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the ProviderVdcReference
      /// </summary>
      public VELLATROVdcTemplateProviderVdcSpecification[] ProviderVdcReference {
         get { return _providerVdcReference; }
         set { _providerVdcReference = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the VdcTemplateSpecification
      /// </summary>
      public VELLATROVdcTemplateSpecification VdcTemplateSpecification {
         get { return _vdcTemplateSpecification; }
         set { _vdcTemplateSpecification = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVdcTemplateType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // Anything that is not a Schema.VELLATROVdcTemplateType, or a type derived from it, throws
         // InvalidCastException here.
         Schema.VELLATROVdcTemplateType schemaObject = (Schema.VELLATROVdcTemplateType)schemaObjectData;
         _tenantName = schemaObject.TenantName;
         _tenantDescription = schemaObject.TenantDescription;
         // A null array from the server leaves the current field untouched, so a refresh keeps the
         // previous entries. An empty array replaces them with an empty one.
         if( schemaObject.ProviderVdcReference != null )
         {
            // The new array has the same length and order as the schema array. For example, three
            // schema entries give three views at indexes 0 to 2.
            _providerVdcReference = new VELLATROVdcTemplateProviderVdcSpecification[schemaObject.ProviderVdcReference.Length];
            for (int i = 0; i < schemaObject.ProviderVdcReference.Length; i++)
            {
               _providerVdcReference[i] = SchemaConvertable.ConvertFromSchemaObject<VELLATROVdcTemplateProviderVdcSpecification>(schemaObject.ProviderVdcReference[i], client);
            }
         }
         // This assignment has no null guard, unlike the array above. What a missing specification
         // becomes depends on ConvertFromSchemaObject.
         _vdcTemplateSpecification = SchemaConvertable.ConvertFromSchemaObject<VELLATROVdcTemplateSpecification>(schemaObject.VdcTemplateSpecification, client);
         
         // This runs last, after every field of this level has been assigned.
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Misc internal methods
      /// <summary>
      /// Gets the Schema object equivalent to this object
      /// </summary>
      internal override Object GetSchemaObject()
      {
         // A new schema object is built on each call from the current property values.
         Schema.VELLATROVdcTemplateType schemaObject = new Schema.VELLATROVdcTemplateType();
         schemaObject.id = Id;
         schemaObject.name = Name;
         schemaObject.type = Type;
         schemaObject.operationKey = OperationKey;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         // Each nested view converts itself, so a null element in any of these arrays throws
         // NullReferenceException. A null array leaves the schema field null, while an empty array
         // gives an empty one.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
               schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         schemaObject.Description = Description;
         if (Tasks != null)
         {
            schemaObject.Tasks = (Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
         }
         schemaObject.TenantName = TenantName;
         schemaObject.TenantDescription = TenantDescription;
         if (ProviderVdcReference != null)
         {
            schemaObject.ProviderVdcReference = new Schema.VELLATROVdcTemplateProviderVdcSpecificationType[ProviderVdcReference.Length];
            for (int i = 0; i < ProviderVdcReference.Length; i++)
            {
               schemaObject.ProviderVdcReference[i] = (Schema.VELLATROVdcTemplateProviderVdcSpecificationType)ProviderVdcReference[i].GetSchemaObject();
            }
         }
         // A null specification leaves the schema field unset instead of failing.
         if (this.VdcTemplateSpecification != null)
         {
            schemaObject.VdcTemplateSpecification = (Schema.VELLATROVdcTemplateSpecificationType)this.VdcTemplateSpecification.GetSchemaObject();
         }
         return schemaObject;
      }
      
      /// <summary>
      /// Updates the View object with data fetched from the server
      /// </summary>
      public override void UpdateViewData()
      {
         Schema.VELLATROVdcTemplateType schemaObject;
         try
         {
            // This object is filled only after the request returns. If the request fails, nothing
            // on it changes.
            schemaObject = this.Client.RestClient.GetForObject<Schema.VELLATROVdcTemplateType>(this.GetHref());
         }
         catch (Exception ex)
         {
            // unchecked exception raised by Spring.Rest is a RestClientException.
            // We need to convert it to CloudException.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // This refreshes the instance in place. UpdateServerData instead returns a new object.
         PopulateFromSchemaObject(schemaObject, Client);
      }
      
      /// <summary>
      /// Deletes the current entity from the server
      /// </summary>
      public void Delete()
      {
         try
         {
            // Only the server entity is removed. This object keeps its data and Href.
            this.Client.RestClient.Delete(Href);
         }
         catch (Exception ex)
         {
            // unchecked exception raised by Spring.Rest is a RestClientException.
            // We need to convert it to CloudException.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }
      
      /// <summary>
      /// Updates the server object from this instance
      /// </summary>
      /// <returns>New updated object</returns>
      public VELLATROVdcTemplate UpdateServerData()
      {
         Schema.VELLATROVdcTemplateType schemaObject = (Schema.VELLATROVdcTemplateType)this.GetSchemaObject();
         // The hook gets the schema object before the request is built, so any change it makes
         // goes into the PUT body.
         this.BeforeUpdateServerData(schemaObject);
         // The body is written with the client's own message converters, declared as
         // Schema.VELLATROVdcTemplateType.
         Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback =
               new Spring.Rest.Client.Support.HttpEntityRequestCallback(
               schemaObject,
               typeof(Schema.VELLATROVdcTemplateType),
               this.Client.RestClient.MessageConverters);
         // The reply is read with the same converters into a new schema object.
         Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.VELLATROVdcTemplateType> responseExtractor =
               new Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.VELLATROVdcTemplateType>(Client.RestClient.MessageConverters);
         Schema.VELLATROVdcTemplateType newSchemaObject;
         try
         {
            // This is a PUT to this object's Href. The server's response, not the request, becomes
            // the returned object.
            newSchemaObject = this.Client.RestClient.Execute<Schema.VELLATROVdcTemplateType>(
               this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (Exception ex)
         {
            // unchecked exception raised by Spring.Rest is a RestClientException.
            // We need to convert it to CloudException.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // This instance is not refreshed. Callers must use the returned object to see the
         // server's result.
         return new VELLATROVdcTemplate(newSchemaObject, this.Client);
      }
      
      /// <summary>
      /// Access Control Management for this entity.
      /// </summary>
      /// <returns>
      /// An object containing all the values of this entity that are 
      /// exposed to vCloud API users. This Access Control Management
      /// object can in turn be interrogated to obtain any further details of
      /// Access Control Management properies.
      /// </returns>
      public virtual ControlAccessParams GetControlAccess()
      {
         // Href must be set, because the control-access view is addressed under it.
         string href = CommonUtils.BuildUrl(this.Href, "/controlAccess");
         try
         {
            // The cast is inside the try, so a view of another type also goes through
            // ExceptionUtil.ConvertException.
            return (ControlAccessParams) this.Client.GetView(href);
         }
         catch (Exception ex)
         {
            // unchecked exception raised by Spring.Rest is a RestClientException.
            // We need to convert it to CloudException.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to retrieve an existing VELLATROVdcTemplate object
      /// </summary>
      /// <param name="href">Url at which the VELLATROVdcTemplate object is available</param
      /// <param name="client">Client object to use in communication</param>
      public VELLATROVdcTemplate(string href, CloudClient client) : base(href, client)
      {
      }
      
      /// <summary>
      /// Used to create a new VELLATROVdcTemplate object
      /// </summary>
      public VELLATROVdcTemplate()
      {
      }
      #endregion Constructors
      
   }
}
