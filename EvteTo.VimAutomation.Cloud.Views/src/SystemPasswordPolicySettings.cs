/*
 * Represents the server's password lockout policy as a resource view that can be read from the
 * server, edited through its properties and written back. UpdateViewData fetches the schema object
 * at the view's href and copies its two flags and two counts into fields. UpdateServerData goes
 * the other way: it builds a schema object with GetSchemaObject and sends it with an HTTP PUT.
 * Both server calls use this view's client and href.
 */
using System;
using EvteTo.VimAutomation.Cloud.Types.V1;
using Spring.Rest.Client.Support;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SystemPasswordPolicySettings
   /// </summary>
   public class SystemPasswordPolicySettings : Resource {

      internal SystemPasswordPolicySettings(EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType)schemaObjectData;

         // The four values are value types, so they are copied, and later edits to this view do
         // not reach the schema object they came from.
         this._accountLockoutEnabled = schemaObject.AccountLockoutEnabled;
         this._adminAccountLockoutEnabled = schemaObject.AdminAccountLockoutEnabled;
         this._invalidLoginsBeforeLockout = schemaObject.InvalidLoginsBeforeLockout;
         this._accountLockoutIntervalMinutes = schemaObject.AccountLockoutIntervalMinutes;


         this.AfterUpdateFromServer();
      }

      public SystemPasswordPolicySettings(string href, CloudClient client) : base(href, client) {
      }

      /// <summary>
      /// With this constructor the flags start false and the counts start at zero.
      /// </summary>
      public SystemPasswordPolicySettings()
          : base() {
      }

      /// <summary>
      /// Gets or sets the AccountLockoutEnabled member.
      /// </summary>
      public bool AccountLockoutEnabled {
         get { return this._accountLockoutEnabled; }
         set { this._accountLockoutEnabled = value; }
      }
      private bool _accountLockoutEnabled;

      /// <summary>
      /// Gets or sets the AdminAccountLockoutEnabled member.
      /// </summary>
      public bool AdminAccountLockoutEnabled {
         get { return this._adminAccountLockoutEnabled; }
         set { this._adminAccountLockoutEnabled = value; }
      }
      private bool _adminAccountLockoutEnabled;

      /// <summary>
      /// Gets or sets the InvalidLoginsBeforeLockout member.
      /// </summary>
      public int InvalidLoginsBeforeLockout {
         get { return this._invalidLoginsBeforeLockout; }
         set { this._invalidLoginsBeforeLockout = value; }
      }
      private int _invalidLoginsBeforeLockout;

      /// <summary>
      /// Gets or sets the AccountLockoutIntervalMinutes member.
      /// </summary>
      public int AccountLockoutIntervalMinutes {
         get { return this._accountLockoutIntervalMinutes; }
         set { this._accountLockoutIntervalMinutes = value; }
      }
      private int _accountLockoutIntervalMinutes;

      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int VCloudExtensionIndex = 0; VCloudExtensionIndex < this.VCloudExtension.Length; VCloudExtensionIndex++) {
               schemaObject.VCloudExtension[VCloudExtensionIndex] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[VCloudExtensionIndex].GetSchemaObject();
            }
         }
         if (this.Link != null) {
            schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            for (int LinkIndex = 0; LinkIndex < this.Link.Length; LinkIndex++) {
               schemaObject.Link[LinkIndex] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[LinkIndex].GetSchemaObject();
            }
         }
         // Unlike the optional reference fields above, these value-type fields are always written;
         // an InvalidLoginsBeforeLockout of 0 is sent as 0 rather than omitted.
         schemaObject.AccountLockoutEnabled = this.AccountLockoutEnabled;
         schemaObject.AdminAccountLockoutEnabled = this.AdminAccountLockoutEnabled;
         schemaObject.InvalidLoginsBeforeLockout = this.InvalidLoginsBeforeLockout;
         schemaObject.AccountLockoutIntervalMinutes = this.AccountLockoutIntervalMinutes;


         return schemaObject;
      }
      /// <summary>
      /// Failures in the GET are wrapped by ExceptionUtil.ConvertException and rethrown, leaving
      /// the current field values untouched; only a successful read repopulates them.
      /// </summary>
      public override void UpdateViewData() {
         EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType schemaObject;
         try {
            schemaObject = this.Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType>(this.GetHref());
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         this.PopulateFromSchemaObject(schemaObject, this.Client);
      }

      /// <summary>
      /// Sends the current property values to the server and returns the server's reply wrapped in
      /// a new view. This instance is not repopulated, so the returned object is the one that
      /// reflects what the server sent back.
      /// </summary>
      public SystemPasswordPolicySettings UpdateServerData() {
         EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType xmlObject = (EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType)this.GetSchemaObject();
         // BeforeUpdateServerData receives the schema object before the request is built, so any
         // changes it makes are what gets serialized.
         this.BeforeUpdateServerData(xmlObject);
         // The request callback and the response extractor both use the REST client's message
         // converters, so the body is written and the reply is read through the same converter
         // set.
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(xmlObject, typeof(EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType), this.Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType> extractor = new MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType>(this.Client.RestClient.MessageConverters);
         EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType result;
         try {
            // The PUT goes to Href. Any failure is converted by ExceptionUtil.ConvertException and
            // rethrown, so no new view is created when the request fails.
            result = this.Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.SystemPasswordPolicySettingsType>(this.Href, HttpMethod.PUT, requestCallback, extractor);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // create new wrapper object
         return new SystemPasswordPolicySettings(result, this.Client);
      }

   }

}
