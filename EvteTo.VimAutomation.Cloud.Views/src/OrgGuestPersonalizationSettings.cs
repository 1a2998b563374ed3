/*
 * Holds an organization's guest personalization settings as a client-side view over
 * OrgGuestPersonalizationSettingsType: the domain account, the domain name, whether domain
 * settings are allowed, and the account organizational unit. PopulateFromSchemaObject copies the
 * strings directly, and AllowDomainSettings only when its Specified flag is set. GetSchemaObject
 * reverses this for UpdateServerData, which PUTs the result to Href and returns a new view from
 * the reply. UpdateViewData re-reads the resource with a GET on GetHref(). Failures of either
 * request pass through ExceptionUtil.ConvertException and are rethrown.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Views {
   public class OrgGuestPersonalizationSettings : Resource {
      
      private string _domainUsername;
      /// <summary>
      /// Copied both ways like the other strings, with no transformation in this class, so the
      /// value received is the value the next PUT sends.
      /// </summary>
      private string _domainPassword;
      private string _domainName;
      /// <summary>
      /// Null means no value is known. The field is set from the schema only when
      /// AllowDomainSettingsSpecified is true.
      /// </summary>
      private Nullable<bool> _allowDomainSettings;
      private string _accountOrganizationalUnit;
      
      
      /// <summary>
      /// Runs the base constructor with the schema object, then fills this class's fields from it.
      /// </summary>
      internal OrgGuestPersonalizationSettings(OrgGuestPersonalizationSettingsType schemaObject, CloudClient client) : 
              base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         OrgGuestPersonalizationSettingsType schemaData = ((OrgGuestPersonalizationSettingsType)(schemaObjectData));
               // Strings are assigned as given, so a null from the server sets the field to null
               // and a later PUT sends null for it.
               this._domainUsername = schemaData.DomainUsername;
               this._domainPassword = schemaData.DomainPassword;
               this._domainName = schemaData.DomainName;
               // Only a specified AllowDomainSettings is copied; otherwise the field keeps its
               // earlier value during a refresh.
               if (schemaData.AllowDomainSettingsSpecified) {
                  this._allowDomainSettings = new Nullable<bool>(schemaData.AllowDomainSettings);
               }
               this._accountOrganizationalUnit = schemaData.AccountOrganizationalUnit;
         // Runs after every field is assigned, so the hook sees the new values.
         this.AfterUpdateFromServer();
      }
      
      /// <summary>
      /// Constructor that accepts a valid vcloud api uri and configured instance of the CloudClient.
      /// </summary>
      /// <param name="href">vcloud api uri string for this resource</param>
      /// <param name="client">configured rest client for this resource</param>
      public OrgGuestPersonalizationSettings(string href, CloudClient client) : 
              base(href, client) {
      }
      
      /// <summary>
      /// Sets none of this class's fields; all stay null until the view is populated.
      /// </summary>
      public OrgGuestPersonalizationSettings() : 
              base() {
      }
      
      public string DomainUsername {
         get {
            return this._domainUsername;
         }
         set {
            this._domainUsername = value;
         }
      }

      public string DomainPassword {
         get {
            return this._domainPassword;
         }
         set {
            this._domainPassword = value;
         }
      }

      public string DomainName {
         get {
            return this._domainName;
         }
         set {
            this._domainName = value;
         }
      }

      public Nullable<bool> AllowDomainSettings {
         get {
            return this._allowDomainSettings;
         }
         set {
            this._allowDomainSettings = value;
         }
      }

      public string AccountOrganizationalUnit {
         get {
            return this._accountOrganizationalUnit;
         }
         set {
            this._accountOrganizationalUnit = value;
         }
      }
      
      internal override Object GetSchemaObject() {
         OrgGuestPersonalizationSettingsType schemaObject = new OrgGuestPersonalizationSettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         // Base attributes are copied, and the VCloudExtension and Link arrays are rebuilt element
         // by element in order; a null array stays unset.
         schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
         if ((this.VCloudExtension != null)) {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
               schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         if ((this.Link != null)) {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
               schemaObject.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
            }
         }
                  schemaObject.DomainUsername = this.DomainUsername;
                  schemaObject.DomainPassword = this.DomainPassword;
                  schemaObject.DomainName = this.DomainName;
                  // AllowDomainSettings = false is sent as false with the flag true. Null only
                  // sets the flag false and leaves the value at its default.
                  if (this.AllowDomainSettings.HasValue) {
                     schemaObject.AllowDomainSettings = this.AllowDomainSettings.Value;
                     schemaObject.AllowDomainSettingsSpecified = true;
                  }
                  else {
                     schemaObject.AllowDomainSettingsSpecified = false;
                  }
                  schemaObject.AccountOrganizationalUnit = this.AccountOrganizationalUnit;
         return schemaObject;
      }
      
      /// <summary>
      /// Refreshes the fields from a GET on GetHref(). A failed request throws the converted
      /// exception and changes nothing.
      /// </summary>
      public override void UpdateViewData() {
         OrgGuestPersonalizationSettingsType updatedObject;
         try {
            updatedObject = this.Client.RestClient.GetForObject<OrgGuestPersonalizationSettingsType>(this.GetHref());
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         this.PopulateFromSchemaObject(updatedObject, Client);
      }
      
      public OrgGuestPersonalizationSettings UpdateServerData() {
         OrgGuestPersonalizationSettingsType schemaObject = ((OrgGuestPersonalizationSettingsType)(this.GetSchemaObject()));
         // The hook receives the schema object before it is wrapped for the PUT, so any change it
         // makes is sent.
         this.BeforeUpdateServerData(schemaObject);
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(OrgGuestPersonalizationSettingsType), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<OrgGuestPersonalizationSettingsType> responseExtractor = new MessageConverterResponseExtractor<OrgGuestPersonalizationSettingsType>(Client.RestClient.MessageConverters);
         OrgGuestPersonalizationSettingsType output;
         try {
            output = this.Client.RestClient.Execute<OrgGuestPersonalizationSettingsType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         // This instance is not updated; the returned object carries what the server replied.
         return new OrgGuestPersonalizationSettings(output, this.Client);
      }
   }
}
