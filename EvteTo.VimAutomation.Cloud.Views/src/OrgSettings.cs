/*
 * Mirrors an organization's settings resource on the client as nine settings sections, each held
 * as its own view object. PopulateFromSchemaObject turns a server schema object into these views,
 * and GetSchemaObject builds a new schema object from them for sending. UpdateViewData reloads
 * this instance with a GET. UpdateServerData sends the local state with a PUT and returns a
 * separate object built from the reply. The Get methods fetch each section from its own child URL
 * under Href. Each of them passes request failures through ExceptionUtil.ConvertException.
 */
using System.Threading.Tasks;
using EvteTo.VimAutomation.Cloud.Schema;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class OrgSettings : Resource
   {
      #region Data Properties
      /// <summary>
      /// These nine fields are set only by PopulateFromSchemaObject or the property setters, so an
      /// object made by the href or parameterless constructor keeps them null until UpdateViewData
      /// runs.
      /// </summary>
      private OrgGeneralSettings _orgGeneralSettings;
      private OrgLeaseSettings _vAppLeaseSettings;
      private OrgVAppTemplateLeaseSettings _vAppTemplateLeaseSettings;
      private OrgLdapSettings _orgLdapSettings;
      private OrgEmailSettings _orgEmailSettings;
      private OrgPasswordPolicySettings _orgPasswordPolicySettings;
      private OrgOperationLimitsSettings _orgOperationLimitsSettings;
      private OrgFederationSettings _orgFederationSettings;
      private OrgOAuthSettings _orgOAuthSettings;
      #endregion

      #region Constructors
      /// <summary>
      /// After the base constructor has run, this fills the nine settings fields from the same
      /// schema object.
      /// </summary>
      internal OrgSettings(OrgSettingsType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The base call fills the common resource data before this override reads the settings
      /// sections. The cast throws InvalidCastException if the data is not an OrgSettingsType.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         OrgSettingsType schemaObject = (OrgSettingsType)schemaObjectData;
         // Every field is reassigned on each call, so a reload replaces all nine sections and
         // keeps no earlier local edits.
         _orgGeneralSettings = SchemaConvertable.ConvertFromSchemaObject<OrgGeneralSettings>(schemaObject.OrgGeneralSettings, client);
         _vAppLeaseSettings = SchemaConvertable.ConvertFromSchemaObject<OrgLeaseSettings>(schemaObject.VAppLeaseSettings, client);
         _vAppTemplateLeaseSettings =
            SchemaConvertable.ConvertFromSchemaObject<OrgVAppTemplateLeaseSettings>(schemaObject.VAppTemplateLeaseSettings, client);
         _orgLdapSettings = SchemaConvertable.ConvertFromSchemaObject<OrgLdapSettings>(schemaObject.OrgLdapSettings, client);
         _orgEmailSettings = SchemaConvertable.ConvertFromSchemaObject<OrgEmailSettings>(schemaObject.OrgEmailSettings, client);
         _orgPasswordPolicySettings =
            SchemaConvertable.ConvertFromSchemaObject<OrgPasswordPolicySettings>(schemaObject.OrgPasswordPolicySettings, client);
         _orgOperationLimitsSettings =
            SchemaConvertable.ConvertFromSchemaObject<OrgOperationLimitsSettings>(schemaObject.OrgOperationLimitsSettings, client);
         _orgFederationSettings = SchemaConvertable.ConvertFromSchemaObject<OrgFederationSettings>(schemaObject.OrgFederationSettings, client);
         _orgOAuthSettings = SchemaConvertable.ConvertFromSchemaObject<OrgOAuthSettings>(schemaObject.OrgOAuthSettings, client);
         // This runs last, so it sees every section already filled from the server data.
         this.AfterUpdateFromServer();
      }

      /// <summary>Construct a local OrgSettings object that represents organization settings on the server
      /// that has the specified URL.</summary>
      /// <param name="href">URL that identifies a organization settings.</param>
      /// <param name="client"></param>
      public OrgSettings(string href, CloudClient client)
         : base(href, client)
      {
      }

      /// <summary>For internal use only, typically to create a placeholder object when creating
      /// a new object on the server. </summary>
      public OrgSettings()
      {
      }
      #endregion

      #region Public Properties
      /// <summary>
      /// Setters change only local state; the server sees a change only when UpdateServerData sends
      /// it.
      /// </summary>
      public OrgGeneralSettings OrgGeneralSettings
      {
         get { return _orgGeneralSettings; }
         set { _orgGeneralSettings = value; }
      }

      public OrgLeaseSettings VAppLeaseSettings
      {
         get { return _vAppLeaseSettings; }
         set { _vAppLeaseSettings = value; }
      }

      public OrgVAppTemplateLeaseSettings VAppTemplateLeaseSettings
      {
         get { return _vAppTemplateLeaseSettings; }
         set { _vAppTemplateLeaseSettings = value; }
      }

      public OrgLdapSettings OrgLdapSettings
      {
         get { return _orgLdapSettings; }
         set { _orgLdapSettings = value; }
      }

      public OrgEmailSettings OrgEmailSettings
      {
         get { return _orgEmailSettings; }
         set { _orgEmailSettings = value; }
      }

      public OrgPasswordPolicySettings OrgPasswordPolicySettings
      {
         get { return _orgPasswordPolicySettings; }
         set { _orgPasswordPolicySettings = value; }
      }

      public OrgOperationLimitsSettings OrgOperationLimitsSettings
      {
         get { return _orgOperationLimitsSettings; }
         set { _orgOperationLimitsSettings = value; }
      }

      public OrgFederationSettings OrgFederationSettings
      {
         get { return _orgFederationSettings; }
         set { _orgFederationSettings = value; }
      }

      public OrgOAuthSettings OrgOAuthSettings
      {
         get { return _orgOAuthSettings; }
         set { _orgOAuthSettings = value; }
      }
      #endregion

      #region Instance Methods
      /// <summary>
      /// This builds a new schema object from the current properties each time it is called.
      /// UpdateServerData uses it to produce the PUT body.
      /// </summary>
      internal override object GetSchemaObject()
      {
         OrgSettingsType schemaObject = new OrgSettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         // The extension and link arrays are rebuilt one element at a time. For example, two links
         // give a new LinkType array of length 2, and each entry comes from that link's own
         // GetSchemaObject.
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
         // A section is converted only when it is non-null. A null section leaves its schema field
         // as the new OrgSettingsType has it.
         if (this.OrgGeneralSettings != null)
         {
            schemaObject.OrgGeneralSettings = (OrgGeneralSettingsType) this.OrgGeneralSettings.GetSchemaObject(); 
         }
         if (this.VAppLeaseSettings != null)
         {
            schemaObject.VAppLeaseSettings = (OrgLeaseSettingsType)this.VAppLeaseSettings.GetSchemaObject();
         }
         if (this.VAppTemplateLeaseSettings != null)
         {
            schemaObject.VAppTemplateLeaseSettings = (OrgVAppTemplateLeaseSettingsType)this.VAppTemplateLeaseSettings.GetSchemaObject();
         }
         if (this.OrgLdapSettings != null)
         {
            schemaObject.OrgLdapSettings = (OrgLdapSettingsType)this.OrgLdapSettings.GetSchemaObject();
         }
         if (this.OrgEmailSettings != null)
         {
            schemaObject.OrgEmailSettings = (OrgEmailSettingsType)this.OrgEmailSettings.GetSchemaObject();
         }
         if (this.OrgPasswordPolicySettings != null)
         {
            schemaObject.OrgPasswordPolicySettings = (OrgPasswordPolicySettingsType)this.OrgPasswordPolicySettings.GetSchemaObject();
         }
         if (this.OrgOperationLimitsSettings != null)
         {
            schemaObject.OrgOperationLimitsSettings = (OrgOperationLimitsSettingsType)this.OrgOperationLimitsSettings.GetSchemaObject();
         }
         if (this.OrgFederationSettings != null)
         {
            schemaObject.OrgFederationSettings = (OrgFederationSettingsType)this.OrgFederationSettings.GetSchemaObject();
         }
         if (this.OrgOAuthSettings != null)
         {
            schemaObject.OrgOAuthSettings = (OrgOAuthSettingsType)this.OrgOAuthSettings.GetSchemaObject();
         }
         return schemaObject;
      }

      /// <summary>Update the data in this object from the actual data on the server. Call after updating the
      /// server. Can also be called at other times to synchronize with the server.</summary>
      /// <remarks>Client code rarely needs to call this, because express client calls such as GetOrg()
      /// do this for you.</remarks>
      public override void UpdateViewData()
      {
         OrgSettingsType schemaObject = null;
         try
         {
            // The GET reads from GetHref(). Any failure, including a failed deserialization, is
            // converted and rethrown.
            schemaObject = this.Client.RestClient.GetForObject<OrgSettingsType>(this.GetHref());
         }
         catch (System.Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // This is reached only when the GET succeeds, so a failed request leaves the current view
         // data unchanged.
         this.PopulateFromSchemaObject(schemaObject, this.Client);
      }

      /// <summary>Send updated data to the server (via the API PUT method) so it can update its data.
      /// Child objects cannot be updated this way - they need their own UpdateServerData() methods.
      /// After calling this, you may want to call the object's UpdateViewData() method.
      /// Any pending task on the server is killed.</summary>
      public OrgSettings UpdateServerData()
      {
         // The snapshot is taken from the local properties at this moment. BeforeUpdateServerData
         // receives the exact object that will be serialized as the request body.
         OrgSettingsType ctobj = (OrgSettingsType)this.GetSchemaObject();
         this.BeforeUpdateServerData(ctobj);
         // The callback serializes ctobj as OrgSettingsType with the client's message converters.
         // The extractor uses the same converters to read the reply back as OrgSettingsType.
         var requestCallback =
            new Spring.Rest.Client.Support.HttpEntityRequestCallback(ctobj, typeof(OrgSettingsType),
                                                                     this.Client.RestClient.MessageConverters);
         var responseExtractor =
            new Spring.Rest.Client.Support.MessageConverterResponseExtractor<OrgSettingsType>(
               this.Client.RestClient.MessageConverters);
         OrgSettingsType response;
         try
         {
            // The PUT goes to Href and carries all non-null sections together.
            response =
               this.Client.RestClient.Execute<OrgSettingsType>(this.Href, Spring.Http.HttpMethod.PUT,
                                                               requestCallback, responseExtractor);
         }
         catch (System.Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // This instance is not refreshed. Callers see the server's result only through the
         // returned object or by calling UpdateViewData.
         return new OrgSettings(response, Client);
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgEmailSettings GetEmail()
      {
         // BuildUrl joins Href with the child path. Client.GetView fetches that resource, and the
         // result is cast to the section type.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/email");
        
            try
            {
                 // The cast sits inside the try, so an unexpected view type raises
                 // InvalidCastException, which ConvertException also handles.
                 return (OrgEmailSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgFederationSettings GetFederation()
      {
         // This follows the same pattern as GetEmail but uses the "/federation" child path.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/federation");
        
            try
            {
                 return (OrgFederationSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgGeneralSettings GetGeneral()
      {
         // The fetched section is returned as a separate object. This OrgSettings instance keeps
         // its own OrgGeneralSettings value.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/general");
        
            try
            {
                 return (OrgGeneralSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgGuestPersonalizationSettings GetGuestPersonalizationSettings()
      {
         // No field or property here holds this section, so this call is the only way this class
         // returns it.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/guestPersonalizationSettings");
        
            try
            {
                 return (OrgGuestPersonalizationSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgLdapSettings GetLdap()
      {
         // The warning is sent on every call before the URL is built, and the request then goes
         // ahead as usual.
         Util.DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: since 5.1", true);
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/ldap");
        
            try
            {
                 return (OrgLdapSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgOAuthSettings GetOauth()
      {
         // The child path is "/oauth"; the result is cast to OrgOAuthSettings, the type of the
         // OrgOAuthSettings property.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/oauth");
        
            try
            {
                 return (OrgOAuthSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgOperationLimitsSettings GetOperationLimitsSettings()
      {
         // This fetches the operation limits section from its child path. It does not change the
         // _orgOperationLimitsSettings field.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/operationLimitsSettings");
        
            try
            {
                 return (OrgOperationLimitsSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgPasswordPolicySettings GetPasswordPolicy()
      {
         // The password policy section comes from "/passwordPolicy" and is returned without being
         // stored on this object.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/passwordPolicy");
        
            try
            {
                 return (OrgPasswordPolicySettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgLeaseSettings GetVAppLeaseSettings()
      {
         // The "/vAppLeaseSettings" child path yields an OrgLeaseSettings, the same type as the
         // VAppLeaseSettings property.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/vAppLeaseSettings");
        
            try
            {
                 return (OrgLeaseSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }

      /// <summary>Get a query view on the related collection.</summary>
      public virtual OrgVAppTemplateLeaseSettings GetVAppTemplateLeaseSettings()
      {
         // This is the last section getter; like the others, it converts any failure from GetView
         // or the cast through ExceptionUtil.
         string childHref = Util.CommonUtils.BuildUrl(this.Href, "/vAppTemplateLeaseSettings");
        
            try
            {
                 return (OrgVAppTemplateLeaseSettings)Client.GetView(childHref);
            }
            catch (System.Exception ex)
            {
                    throw ExceptionUtil.ConvertException(ex, this.Client);
            }
      }
      #endregion
   } // end class
} // end namespace
