/*
 * Holds an organization's email settings as a client-side view that copies data between an
 * OrgEmailSettingsType schema object and plain properties. Reading goes through
 * PopulateFromSchemaObject, which both the schema-taking constructor and UpdateViewData call.
 * Writing goes through GetSchemaObject, whose result UpdateServerData sends with an HTTP PUT to
 * Href. Each REST failure is passed through ExceptionUtil.ConvertException and rethrown.
 * UpdateServerData leaves this instance as it was and returns a new one built from the server's
 * reply.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Views {
   public class OrgEmailSettings : Resource {
      
      private bool _isDefaultSmtpServer;
      private bool _isDefaultOrgEmail;
      private string _fromEmailAddress;
      private string _defaultSubjectPrefix;
      private bool _isAlertEmailToAllAdmins;
      /// <summary>
      /// The array is never copied: population stores the schema's array reference, and
      /// GetSchemaObject passes that same reference on. Elements changed through AlertEmailTo are
      /// therefore exactly what the next PUT sends.
      /// </summary>
      private System.String[] _alertEmailTo;
      private SmtpServerSettings _smtpServerSettings;
      
      
      /// <summary>
      /// Runs the base constructor with the schema object, then fills this class's fields from that
      /// same object.
      /// </summary>
      internal OrgEmailSettings(OrgEmailSettingsType schemaObject, CloudClient client) : 
              base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast is unchecked, so anything other than an OrgEmailSettingsType throws
         // InvalidCastException here, after the base class has already processed it.
         OrgEmailSettingsType schemaData = ((OrgEmailSettingsType)(schemaObjectData));
               this._isDefaultSmtpServer = schemaData.IsDefaultSmtpServer;
               this._isDefaultOrgEmail = schemaData.IsDefaultOrgEmail;
               this._fromEmailAddress = schemaData.FromEmailAddress;
               this._defaultSubjectPrefix = schemaData.DefaultSubjectPrefix;
               this._isAlertEmailToAllAdmins = schemaData.IsAlertEmailToAllAdmins;
               this._alertEmailTo = schemaData.AlertEmailTo;
               // The nested settings become a SmtpServerSettings view bound to the same client
               // rather than staying the raw schema type.
               this._smtpServerSettings = SchemaConvertable.ConvertFromSchemaObject<SmtpServerSettings>(schemaData.SmtpServerSettings, client);
         // Called last, so the hook runs only once every field holds the new values.
         this.AfterUpdateFromServer();
      }
      
      /// <summary>
      /// Constructor that accepts a valid vcloud api uri and configured instance of the CloudClient.
      /// </summary>
      /// <param name="href">vcloud api uri string for this resource</param>
      /// <param name="client">configured rest client for this resource</param>
      public OrgEmailSettings(string href, CloudClient client) : 
              base(href, client) {
      }
      
      /// <summary>
      /// Sets none of this class's fields; they stay at false or null until the view is populated.
      /// </summary>
      public OrgEmailSettings() : 
              base() {
      }
      
      public bool IsDefaultSmtpServer {
         get {
            return this._isDefaultSmtpServer;
         }
         set {
            this._isDefaultSmtpServer = value;
         }
      }

      public bool IsDefaultOrgEmail {
         get {
            return this._isDefaultOrgEmail;
         }
         set {
            this._isDefaultOrgEmail = value;
         }
      }

      public string FromEmailAddress {
         get {
            return this._fromEmailAddress;
         }
         set {
            this._fromEmailAddress = value;
         }
      }

      public string DefaultSubjectPrefix {
         get {
            return this._defaultSubjectPrefix;
         }
         set {
            this._defaultSubjectPrefix = value;
         }
      }

      public bool IsAlertEmailToAllAdmins {
         get {
            return this._isAlertEmailToAllAdmins;
         }
         set {
            this._isAlertEmailToAllAdmins = value;
         }
      }

      public string[] AlertEmailTo {
         get {
            return this._alertEmailTo;
         }
         set {
            this._alertEmailTo = value;
         }
      }

      public SmtpServerSettings SmtpServerSettings {
         get {
            return this._smtpServerSettings;
         }
         set {
            this._smtpServerSettings = value;
         }
      }
      
      /// <summary>
      /// Builds a fresh schema object from the current property values, for UpdateServerData to
      /// send.
      /// </summary>
      internal override Object GetSchemaObject() {
         OrgEmailSettingsType schemaObject = new OrgEmailSettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         // Base attributes are copied first. VCloudExtension and Link are rebuilt element by
         // element through each element's own GetSchemaObject, keeping order, so two links become
         // a two-element LinkType array. A null array stays unset on the schema object.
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
                  schemaObject.IsDefaultSmtpServer = this.IsDefaultSmtpServer;
                  schemaObject.IsDefaultOrgEmail = this.IsDefaultOrgEmail;
                  schemaObject.FromEmailAddress = this.FromEmailAddress;
                  schemaObject.DefaultSubjectPrefix = this.DefaultSubjectPrefix;
                  schemaObject.IsAlertEmailToAllAdmins = this.IsAlertEmailToAllAdmins;
                  schemaObject.AlertEmailTo = this.AlertEmailTo;
                  // A null SmtpServerSettings leaves the schema field at the new object's default
                  // instead of calling GetSchemaObject on null.
                  if ((this.SmtpServerSettings != null)) {
                      schemaObject.SmtpServerSettings = ((SmtpServerSettingsType)(this.SmtpServerSettings.GetSchemaObject()));
                  }
         return schemaObject;
      }
      
      /// <summary>
      /// Re-reads the resource with a GET on GetHref() and repopulates every field. If the request
      /// throws, the converted exception propagates and no field is changed.
      /// </summary>
      public override void UpdateViewData() {
         OrgEmailSettingsType updatedObject;
         try {
            updatedObject = this.Client.RestClient.GetForObject<OrgEmailSettingsType>(this.GetHref());
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         this.PopulateFromSchemaObject(updatedObject, Client);
      }
      
      public OrgEmailSettings UpdateServerData() {
         // Order matters: the schema object is built, passed to BeforeUpdateServerData, and only
         // then wrapped in the request callback, so anything the hook changes on it is part of the
         // PUT body.
         OrgEmailSettingsType schemaObject = ((OrgEmailSettingsType)(this.GetSchemaObject()));
         this.BeforeUpdateServerData(schemaObject);
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(OrgEmailSettingsType), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<OrgEmailSettingsType> responseExtractor = new MessageConverterResponseExtractor<OrgEmailSettingsType>(Client.RestClient.MessageConverters);
         OrgEmailSettingsType output;
         try {
            // The reply body is read back as OrgEmailSettingsType through the client's message
            // converters.
            output = this.Client.RestClient.Execute<OrgEmailSettingsType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         // This instance is not updated; callers must use the returned object to see what the
         // server stored.
         return new OrgEmailSettings(output, this.Client);
      }
   }
}
