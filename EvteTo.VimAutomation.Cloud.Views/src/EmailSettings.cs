/*
 * Holds the system email settings as a view object: sender address, subject prefix, alert
 * recipients and nested SMTP settings. PopulateFromSchemaObject and GetSchemaObject convert
 * between this view and its schema type. UpdateViewData reloads the fields with a GET to the
 * resource href. UpdateServerData PUTs the current values and reads the response back
 * synchronously as settings rather than as a task, returning a new EmailSettings object and
 * leaving this one as it was.
 */
using System;

using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;

using Spring.Rest.Client.Support;
using Spring.Http;



using SchemaEmailSettings = EvteTo.VimAutomation.Cloud.Schema.EmailSettingsType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class EmailSettings : Resource {
      internal EmailSettings(SchemaEmailSettings schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The base call fills the common resource fields; the settings fields are then copied, and
      /// the SMTP block is wrapped as its own view with the same client.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaEmailSettings srcObj = (SchemaEmailSettings)schemaObjectData;
         _senderEmailAddress = srcObj.SenderEmailAddress;
         _emailSubjectPrefix = srcObj.EmailSubjectPrefix;
         // The flag has no Specified companion, so it is always copied, and a missing value
         // arrives as false.
         _alertEmailToAllAdmins = srcObj.AlertEmailToAllAdmins;
         _alertEmailTo = srcObj.AlertEmailTo;
         _smtpSettings = ConvertFromSchemaObject<SmtpSettings>(srcObj.SmtpSettings, client);
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Only stores the href and client; call UpdateViewData to load the actual settings.
      /// </summary>
      public EmailSettings(string href, CloudClient client) : base(href, client) {
      }

      /// <summary>
      /// Builds empty settings with default values, so AlertEmailToAllAdmins starts as false.
      /// </summary>
      public EmailSettings() {
      }

      private string _senderEmailAddress;

      /// <summary>
      /// The address that appears in the From: field of an email.
      /// </summary>
      public string SenderEmailAddress {
         get {
            return this._senderEmailAddress;
         }
         set {
            this._senderEmailAddress = value;
         }
      }

      private string _emailSubjectPrefix;

      /// <summary>
      /// Defines the Subject Prefix that appears at beginning of the subject line of vCloud email alerts.
      /// </summary>
      public string EmailSubjectPrefix {
         get {
            return this._emailSubjectPrefix;
         }
         set {
            this._emailSubjectPrefix = value;
         }
      }

      private bool _alertEmailToAllAdmins;

      /// <summary>
      /// Flag which indicates whether emails should be sent to all admin users.
      /// </summary>
      public bool AlertEmailToAllAdmins {
         get {
            return this._alertEmailToAllAdmins;
         }
         set {
            this._alertEmailToAllAdmins = value;
         }
      }

      private string _alertEmailTo;

      /// <summary>
      /// Email address to which alerts are sent if email is enabled and email all admins
      /// is not selected.
      /// </summary>
      public string AlertEmailTo {
         get {
            return this._alertEmailTo;
         }
         set {
            this._alertEmailTo = value;
         }
      }

      private SmtpSettings _smtpSettings;

      /// <summary>
      /// Server settings information.
      /// </summary>
      public SmtpSettings SmtpSettings {
         get {
            return this._smtpSettings;
         }
         set {
            this._smtpSettings = value;
         }
      }

      /// <summary>
      /// The result carries type and href but no id or name, matching what this resource type
      /// serialises. Link and extension arrays are converted element by element into new arrays.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaEmailSettings obj = new SchemaEmailSettings();
         obj.type = this.Type;
         obj.href = this.Href;
         obj.AnyAttr = (XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++) {
               obj.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null) {
            obj.Link = new Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++) {
               obj.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         obj.SenderEmailAddress = this.SenderEmailAddress;
         obj.EmailSubjectPrefix = this.EmailSubjectPrefix;
         // Always written, so false is sent explicitly rather than being left out.
         obj.AlertEmailToAllAdmins = this.AlertEmailToAllAdmins;
         obj.AlertEmailTo = this.AlertEmailTo;
         if (this.SmtpSettings != null) {
            obj.SmtpSettings = (Schema.SmtpSettingsType)this.SmtpSettings.GetSchemaObject();
         }
         return obj;
      }
      /// <summary>
      /// GETs the settings from GetHref() and repopulates this instance; a failed request leaves
      /// the old values in place.
      /// </summary>
      public override void UpdateViewData() {
         SchemaEmailSettings schemaObject;
         try {
            schemaObject = this.Client.RestClient.GetForObject<SchemaEmailSettings>(this.GetHref());
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         PopulateFromSchemaObject(schemaObject, this.Client);
      }
      /// <summary>
      /// Serialises the current values, lets BeforeUpdateServerData act on them, then PUTs them to
      /// Href and extracts the response as the settings schema type.
      /// </summary>
      public EmailSettings UpdateServerData() {
         SchemaEmailSettings schemaObject = (SchemaEmailSettings)GetSchemaObject();
         BeforeUpdateServerData(schemaObject);
			HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(SchemaEmailSettings), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<SchemaEmailSettings> responseExtractor = new MessageConverterResponseExtractor<SchemaEmailSettings>(Client.RestClient.MessageConverters);
         SchemaEmailSettings schemaRetVal;
         try {
            schemaRetVal = Client.RestClient.Execute<SchemaEmailSettings>(Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         // The server's reply is wrapped in a new instance, so callers wanting the stored values
         // must use the return value, not this object.
         return new EmailSettings(schemaRetVal, Client);
      }

   }
}
