using System.Threading.Tasks;
using EvteTo.VimAutomation.Cloud.Schema;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// View of the vApp template lease settings. Both values are optional, and null means the value
   /// is not sent.
   /// </summary>
   public class OrgVAppTemplateLeaseSettings : Resource
   {
      #region Data Properties
      private bool? _deleteOnStorageLeaseExpiration;
      private int? _storageLeaseSeconds;
      #endregion

      #region Constructors
      internal OrgVAppTemplateLeaseSettings(OrgVAppTemplateLeaseSettingsType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         OrgVAppTemplateLeaseSettingsType schemaObject = (OrgVAppTemplateLeaseSettingsType)schemaObjectData;
         // Each value is assigned only when the server marks it as specified. An omitted value
         // resets the field to null, so the view matches the server after a reload.
         if (schemaObject.DeleteOnStorageLeaseExpirationSpecified)
         {
            _deleteOnStorageLeaseExpiration = schemaObject.DeleteOnStorageLeaseExpiration;
         }
         else
         {
            _deleteOnStorageLeaseExpiration = null;
         }
         if (schemaObject.StorageLeaseSecondsSpecified)
         {
            _storageLeaseSeconds = schemaObject.StorageLeaseSeconds;
         }
         else
         {
            _storageLeaseSeconds = null;
         }
         this.AfterUpdateFromServer();
      }

      /// <summary>Construct a local OrgVAppTemplateLeaseSettings object that represents organization vApp
      /// template lease settings on the server
      /// that has the specified URL.</summary>
      /// <param name="href">URL that identifies a organization vApp template lease settings.</param>
      /// <param name="client"></param>
      public OrgVAppTemplateLeaseSettings(string href, CloudClient client)
         : base(href, client)
      {
      }

      /// <summary>For internal use only, typically to create a placeholder object when creating
      /// a new object on the server. </summary>
      public OrgVAppTemplateLeaseSettings()
      {
      }
      #endregion

      #region Public Properties
      public bool? DeleteOnStorageLeaseExpiration
      {
         get { return _deleteOnStorageLeaseExpiration; }
         set { _deleteOnStorageLeaseExpiration = value; }
      }

      /// <summary>
      /// The lease length is given in seconds. For example, 86400 is one day and 604800 is one
      /// week.
      /// </summary>
      public int? StorageLeaseSeconds
      {
         get { return _storageLeaseSeconds; }
         set { _storageLeaseSeconds = value; }
      }
      #endregion

      #region Instance Methods
      internal override object GetSchemaObject()
      {
         OrgVAppTemplateLeaseSettingsType schemaObject = new OrgVAppTemplateLeaseSettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)((this.VCloudExtension[i].GetSchemaObject()));
         }
         if (this.Link != null)
         {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
               schemaObject.Link[i] = (LinkType)((this.Link[i].GetSchemaObject()));
         }
         // The XmlSerializer Specified pattern drives this. A null property sets the flag to
         // false, so the element is left out of the request rather than sent as false or 0.
         if (DeleteOnStorageLeaseExpiration != null)
         {
            schemaObject.DeleteOnStorageLeaseExpiration = DeleteOnStorageLeaseExpiration.Value;
            schemaObject.DeleteOnStorageLeaseExpirationSpecified = true;
         }
         else
         {
            schemaObject.DeleteOnStorageLeaseExpirationSpecified = false;
         }
         // Zero is a real value here and is sent with its Specified flag set. Only null suppresses
         // the element.
         if (StorageLeaseSeconds != null)
         {
            schemaObject.StorageLeaseSeconds = StorageLeaseSeconds.Value;
            schemaObject.StorageLeaseSecondsSpecified = true;
         }
         else
         {
            schemaObject.StorageLeaseSecondsSpecified = false;
         }
         return schemaObject;
      }

      /// <summary>Update the data in this object from the actual data on the server. Call after updating the
      /// server. Can also be called at other times to synchronize with the server.</summary>
      /// <remarks>Client code rarely needs to call this, because express client calls such as GetOrg()
      /// do this for you.</remarks>
      public override void UpdateViewData()
      {
         OrgVAppTemplateLeaseSettingsType schemaObject = null;
         try
         {
            // The GET result is populated outside the try. Errors from the conversion itself are
            // therefore not converted by ExceptionUtil.
            schemaObject = this.Client.RestClient.GetForObject<OrgVAppTemplateLeaseSettingsType>(this.GetHref());
         }
         catch (System.Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         this.PopulateFromSchemaObject(schemaObject, this.Client);
      }

      /// <summary>Send updated data to the server (via the API PUT method) so it can update its data.
      /// Child objects cannot be updated this way - they need their own UpdateServerData() methods.
      /// After calling this, you may want to call the object's UpdateViewData() method.
      /// Any pending task on the server is killed.</summary>
      public OrgVAppTemplateLeaseSettings UpdateServerData()
      {
         OrgVAppTemplateLeaseSettingsType ctobj = (OrgVAppTemplateLeaseSettingsType)this.GetSchemaObject();
         // The hook sees the schema object after conversion and before it is serialized.
         this.BeforeUpdateServerData(ctobj);
         var requestCallback =
            new Spring.Rest.Client.Support.HttpEntityRequestCallback(ctobj, typeof(OrgVAppTemplateLeaseSettingsType),
                                                                     this.Client.RestClient.MessageConverters);
         var responseExtractor =
            new Spring.Rest.Client.Support.MessageConverterResponseExtractor<OrgVAppTemplateLeaseSettingsType>(
               this.Client.RestClient.MessageConverters);
         OrgVAppTemplateLeaseSettingsType response;
         try
         {
            response =
               this.Client.RestClient.Execute<OrgVAppTemplateLeaseSettingsType>(this.Href, Spring.Http.HttpMethod.PUT,
                                                                                requestCallback, responseExtractor);
         }
         catch (System.Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // This returns a new view built from the PUT response. This instance is left unchanged.
         return new OrgVAppTemplateLeaseSettings(response, Client);
      }
      #endregion
   } // end class
} // end namespace
