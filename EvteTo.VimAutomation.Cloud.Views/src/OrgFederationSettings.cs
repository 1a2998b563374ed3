/*
 * Holds an organization's federation settings as a client-side view that converts between
 * OrgFederationSettingsType and plain properties, and it can also ask the server to regenerate the
 * federation certificate. PopulateFromSchemaObject fills the fields for the schema-taking
 * constructor and for the GET in UpdateViewData. GetSchemaObject builds the body that
 * UpdateServerData PUTs to Href. Enabled and CertificateExpiration are nullable here and map to
 * value-plus-Specified pairs on the schema object. All REST failures are converted with
 * ExceptionUtil.ConvertException before being rethrown.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Views {
   public class OrgFederationSettings : Resource {
      
      private string _sAMLMetadata;
      /// <summary>
      /// Null means no value is known. The field is set from the schema only when EnabledSpecified
      /// is true.
      /// </summary>
      private Nullable<bool> _enabled;
      /// <summary>
      /// Null means no value is known. The field is set from the schema only when
      /// CertificateExpirationSpecified is true.
      /// </summary>
      private Nullable<System.DateTime> _certificateExpiration;
      private string _samlSPEntityId;
      private string _roleAttributeName;
      
      
      /// <summary>
      /// Runs the base constructor with the schema object, then fills this class's fields from it.
      /// </summary>
      internal OrgFederationSettings(OrgFederationSettingsType schemaObject, CloudClient client) : 
              base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast is unchecked, so any other schema type throws InvalidCastException after the
         // base class has processed it.
         OrgFederationSettingsType schemaData = ((OrgFederationSettingsType)(schemaObjectData));
               this._sAMLMetadata = schemaData.SAMLMetadata;
               // Only a specified value is copied. When the flag is false the field is left
               // untouched, so a refresh whose reply lacks Enabled keeps the earlier value.
               if (schemaData.EnabledSpecified) {
                  this._enabled = new Nullable<bool>(schemaData.Enabled);
               }
               // CertificateExpiration follows the same rule and is copied only when its Specified
               // flag is set.
               if (schemaData.CertificateExpirationSpecified) {
                  this._certificateExpiration = new Nullable<System.DateTime>(schemaData.CertificateExpiration);
               }
               this._samlSPEntityId = schemaData.SamlSPEntityId;
               this._roleAttributeName = schemaData.RoleAttributeName;
         // Runs after every field is assigned, so the hook sees the new values.
         this.AfterUpdateFromServer();
      }
      
      /// <summary>
      /// Constructor that accepts a valid vcloud api uri and configured instance of the CloudClient.
      /// </summary>
      /// <param name="href">vcloud api uri string for this resource</param>
      /// <param name="client">configured rest client for this resource</param>
      public OrgFederationSettings(string href, CloudClient client) : 
              base(href, client) {
      }
      
      /// <summary>
      /// Sets none of this class's fields; strings and nullables stay null until the view is
      /// populated.
      /// </summary>
      public OrgFederationSettings() : 
              base() {
      }
      
      public string SAMLMetadata {
         get {
            return this._sAMLMetadata;
         }
         set {
            this._sAMLMetadata = value;
         }
      }

      public Nullable<bool> Enabled {
         get {
            return this._enabled;
         }
         set {
            this._enabled = value;
         }
      }

      public Nullable<System.DateTime> CertificateExpiration {
         get {
            return this._certificateExpiration;
         }
         set {
            this._certificateExpiration = value;
         }
      }

      public string SamlSPEntityId {
         get {
            return this._samlSPEntityId;
         }
         set {
            this._samlSPEntityId = value;
         }
      }

      public string RoleAttributeName {
         get {
            return this._roleAttributeName;
         }
         set {
            this._roleAttributeName = value;
         }
      }
      
      internal override Object GetSchemaObject() {
         OrgFederationSettingsType schemaObject = new OrgFederationSettingsType();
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
                  schemaObject.SAMLMetadata = this.SAMLMetadata;
                  // Each nullable becomes a value plus a Specified flag. Enabled = false gives
                  // Enabled false with EnabledSpecified true, so false is sent as a real value.
                  // Null sets only EnabledSpecified false and leaves Enabled at its default.
                  if (this.Enabled.HasValue) {
                     schemaObject.Enabled = this.Enabled.Value;
                     schemaObject.EnabledSpecified = true;
                  }
                  else {
                     schemaObject.EnabledSpecified = false;
                  }
                  // Same rule: a null CertificateExpiration leaves the schema DateTime at its
                  // default with the flag false.
                  if (this.CertificateExpiration.HasValue) {
                     schemaObject.CertificateExpiration = this.CertificateExpiration.Value;
                     schemaObject.CertificateExpirationSpecified = true;
                  }
                  else {
                     schemaObject.CertificateExpirationSpecified = false;
                  }
                  schemaObject.SamlSPEntityId = this.SamlSPEntityId;
                  schemaObject.RoleAttributeName = this.RoleAttributeName;
         return schemaObject;
      }
      
      /// <summary>
      /// Refreshes every field from a GET on GetHref(). A failed request throws the converted
      /// exception and changes nothing.
      /// </summary>
      public override void UpdateViewData() {
         OrgFederationSettingsType updatedObject;
         try {
            updatedObject = this.Client.RestClient.GetForObject<OrgFederationSettingsType>(this.GetHref());
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         this.PopulateFromSchemaObject(updatedObject, Client);
      }
      
      public OrgFederationSettings UpdateServerData() {
         OrgFederationSettingsType schemaObject = ((OrgFederationSettingsType)(this.GetSchemaObject()));
         // The hook receives the schema object before it is wrapped for the PUT, so changes it
         // makes are sent.
         this.BeforeUpdateServerData(schemaObject);
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(OrgFederationSettingsType), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<OrgFederationSettingsType> responseExtractor = new MessageConverterResponseExtractor<OrgFederationSettingsType>(Client.RestClient.MessageConverters);
         OrgFederationSettingsType output;
         try {
            output = this.Client.RestClient.Execute<OrgFederationSettingsType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         // The reply becomes a new instance; this one keeps its pre-update values.
         return new OrgFederationSettings(output, this.Client);
      }
      
      /// <summary>
      /// Asks the server to regenerate this organization's federation certificate with a POST and
      /// returns nothing. This view's fields are not refreshed, so UpdateViewData is needed to see
      /// any changed values.
      /// </summary>
      public virtual void RegenerateFederationCertificate() {
         object outputObject = null;
         // ComposeOperationHref builds the action URL from the client's base address, this
         // resource's Href and an operation template containing {id}.
         String restURL = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/org/{id}/settings/federation/action/regenerateFederationCertificate");
         try {
            // outputObject is null, so null is passed as the request object.
            this.Client.RestClient.PostForMessage(restURL, outputObject);
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }
   }
}
