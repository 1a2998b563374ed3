/*
 * Holds an organization's general settings as a client-side view in which every value is nullable:
 * catalog publishing and subscribing permissions, VM and VDC quotas, boot sequence and power-on
 * delay. PopulateFromSchemaObject copies each value from OrgGeneralSettingsType only when its
 * Specified flag is set. GetSchemaObject turns each value back into a value-and-Specified pair, so
 * null stands for an absent value in both directions. UpdateViewData refreshes through a GET on
 * GetHref(), and UpdateServerData PUTs the schema object to Href and returns a new view from the
 * reply. REST failures are converted by ExceptionUtil.ConvertException and rethrown.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Views {
   public class OrgGeneralSettings : Resource {
      
      /// <summary>
      /// Each of these fields stays null until the server reports its value with the Specified flag
      /// set, or a caller assigns it.
      /// </summary>
      private Nullable<bool> _canPublishCatalogs;
      private Nullable<bool> _canPublishExternally;
      private Nullable<bool> _canSubscribe;
      /// <summary>
      /// The quota and delay values are plain ints with no range check in this class. Whatever is
      /// assigned, including zero or a negative number, is sent as given.
      /// </summary>
      private Nullable<int> _deployedVMQuota;
      private Nullable<int> _storedVmQuota;
      private Nullable<bool> _useServerBootSequence;
      private Nullable<int> _delayAfterPowerOnSeconds;
      private Nullable<int> _vdcQuota;
      
      
      /// <summary>
      /// Runs the base constructor with the schema object, then fills this class's fields from it.
      /// </summary>
      internal OrgGeneralSettings(OrgGeneralSettingsType schemaObject, CloudClient client) : 
              base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast is unchecked, so any other schema type throws InvalidCastException after the
         // base class has processed it.
         OrgGeneralSettingsType schemaData = ((OrgGeneralSettingsType)(schemaObjectData));
               // There are eight independent checks, one per value. A value whose flag is false is
               // skipped, so during a refresh the field keeps its earlier value rather than
               // becoming null.
               if (schemaData.CanPublishCatalogsSpecified) {
                  this._canPublishCatalogs = new Nullable<bool>(schemaData.CanPublishCatalogs);
               }
               if (schemaData.CanPublishExternallySpecified) {
                  this._canPublishExternally = new Nullable<bool>(schemaData.CanPublishExternally);
               }
               if (schemaData.CanSubscribeSpecified) {
                  this._canSubscribe = new Nullable<bool>(schemaData.CanSubscribe);
               }
               // Example: DeployedVMQuotaSpecified true with DeployedVMQuota 0 gives a field of 0,
               // not null, so a zero quota stays distinct from an absent one.
               if (schemaData.DeployedVMQuotaSpecified) {
                  this._deployedVMQuota = new Nullable<int>(schemaData.DeployedVMQuota);
               }
               if (schemaData.StoredVmQuotaSpecified) {
                  this._storedVmQuota = new Nullable<int>(schemaData.StoredVmQuota);
               }
               if (schemaData.UseServerBootSequenceSpecified) {
                  this._useServerBootSequence = new Nullable<bool>(schemaData.UseServerBootSequence);
               }
               if (schemaData.DelayAfterPowerOnSecondsSpecified) {
                  this._delayAfterPowerOnSeconds = new Nullable<int>(schemaData.DelayAfterPowerOnSeconds);
               }
               if (schemaData.VdcQuotaSpecified) {
                  this._vdcQuota = new Nullable<int>(schemaData.VdcQuota);
               }
         // Runs only after all eight checks, so the hook sees the final field values.
         this.AfterUpdateFromServer();
      }
      
      /// <summary>
      /// Constructor that accepts a valid vcloud api uri and configured instance of the CloudClient.
      /// </summary>
      /// <param name="href">vcloud api uri string for this resource</param>
      /// <param name="client">configured rest client for this resource</param>
      public OrgGeneralSettings(string href, CloudClient client) : 
              base(href, client) {
      }
      
      /// <summary>
      /// Sets none of this class's fields; all eight stay null until the view is populated or
      /// assigned.
      /// </summary>
      public OrgGeneralSettings() : 
              base() {
      }
      
      public Nullable<bool> CanPublishCatalogs {
         get {
            return this._canPublishCatalogs;
         }
         set {
            this._canPublishCatalogs = value;
         }
      }

      public Nullable<bool> CanPublishExternally {
         get {
            return this._canPublishExternally;
         }
         set {
            this._canPublishExternally = value;
         }
      }

      public Nullable<bool> CanSubscribe {
         get {
            return this._canSubscribe;
         }
         set {
            this._canSubscribe = value;
         }
      }

      /// <summary>
      /// Setting null makes GetSchemaObject mark this quota as not specified rather than sending 0.
      /// </summary>
      public Nullable<int> DeployedVMQuota {
         get {
            return this._deployedVMQuota;
         }
         set {
            this._deployedVMQuota = value;
         }
      }

      public Nullable<int> StoredVmQuota {
         get {
            return this._storedVmQuota;
         }
         set {
            this._storedVmQuota = value;
         }
      }

      public Nullable<bool> UseServerBootSequence {
         get {
            return this._useServerBootSequence;
         }
         set {
            this._useServerBootSequence = value;
         }
      }

      public Nullable<int> DelayAfterPowerOnSeconds {
         get {
            return this._delayAfterPowerOnSeconds;
         }
         set {
            this._delayAfterPowerOnSeconds = value;
         }
      }

      public Nullable<int> VdcQuota {
         get {
            return this._vdcQuota;
         }
         set {
            this._vdcQuota = value;
         }
      }
      
      /// <summary>
      /// Builds a new OrgGeneralSettingsType from the current properties for UpdateServerData. The
      /// base attributes, extensions and links are carried over before the eight settings.
      /// </summary>
      internal override Object GetSchemaObject() {
         OrgGeneralSettingsType schemaObject = new OrgGeneralSettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
         // Both arrays are rebuilt element by element through each element's own GetSchemaObject,
         // keeping their order; a null array stays unset.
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
                  // Every setting follows one rule. HasValue true copies the value and sets its
                  // Specified flag. Null sets only the flag false and leaves the value at the new
                  // object's default. So CanPublishCatalogs = false is sent as an explicit false,
                  // while null is marked as not present.
                  if (this.CanPublishCatalogs.HasValue) {
                     schemaObject.CanPublishCatalogs = this.CanPublishCatalogs.Value;
                     schemaObject.CanPublishCatalogsSpecified = true;
                  }
                  else {
                     schemaObject.CanPublishCatalogsSpecified = false;
                  }
                  if (this.CanPublishExternally.HasValue) {
                     schemaObject.CanPublishExternally = this.CanPublishExternally.Value;
                     schemaObject.CanPublishExternallySpecified = true;
                  }
                  else {
                     schemaObject.CanPublishExternallySpecified = false;
                  }
                  if (this.CanSubscribe.HasValue) {
                     schemaObject.CanSubscribe = this.CanSubscribe.Value;
                     schemaObject.CanSubscribeSpecified = true;
                  }
                  else {
                     schemaObject.CanSubscribeSpecified = false;
                  }
                  if (this.DeployedVMQuota.HasValue) {
                     schemaObject.DeployedVMQuota = this.DeployedVMQuota.Value;
                     schemaObject.DeployedVMQuotaSpecified = true;
                  }
                  else {
                     schemaObject.DeployedVMQuotaSpecified = false;
                  }
                  if (this.StoredVmQuota.HasValue) {
                     schemaObject.StoredVmQuota = this.StoredVmQuota.Value;
                     schemaObject.StoredVmQuotaSpecified = true;
                  }
                  else {
                     schemaObject.StoredVmQuotaSpecified = false;
                  }
                  if (this.UseServerBootSequence.HasValue) {
                     schemaObject.UseServerBootSequence = this.UseServerBootSequence.Value;
                     schemaObject.UseServerBootSequenceSpecified = true;
                  }
                  else {
                     schemaObject.UseServerBootSequenceSpecified = false;
                  }
                  // Example: DelayAfterPowerOnSeconds = 30 gives 30 with
                  // DelayAfterPowerOnSecondsSpecified true. A null leaves 0 in the value field
                  // with the flag false.
                  if (this.DelayAfterPowerOnSeconds.HasValue) {
                     schemaObject.DelayAfterPowerOnSeconds = this.DelayAfterPowerOnSeconds.Value;
                     schemaObject.DelayAfterPowerOnSecondsSpecified = true;
                  }
                  else {
                     schemaObject.DelayAfterPowerOnSecondsSpecified = false;
                  }
                  if (this.VdcQuota.HasValue) {
                     schemaObject.VdcQuota = this.VdcQuota.Value;
                     schemaObject.VdcQuotaSpecified = true;
                  }
                  else {
                     schemaObject.VdcQuotaSpecified = false;
                  }
         return schemaObject;
      }
      
      /// <summary>
      /// Refreshes the fields from a GET on GetHref(). A failed request throws the converted
      /// exception before any field is touched.
      /// </summary>
      public override void UpdateViewData() {
         OrgGeneralSettingsType updatedObject;
         try {
            updatedObject = this.Client.RestClient.GetForObject<OrgGeneralSettingsType>(this.GetHref());
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         this.PopulateFromSchemaObject(updatedObject, Client);
      }
      
      public OrgGeneralSettings UpdateServerData() {
         OrgGeneralSettingsType schemaObject = ((OrgGeneralSettingsType)(this.GetSchemaObject()));
         // The hook receives the schema object before it is wrapped for the PUT, so changes it
         // makes are part of the body.
         this.BeforeUpdateServerData(schemaObject);
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(OrgGeneralSettingsType), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<OrgGeneralSettingsType> responseExtractor = new MessageConverterResponseExtractor<OrgGeneralSettingsType>(Client.RestClient.MessageConverters);
         OrgGeneralSettingsType output;
         try {
            // The reply body is read back as OrgGeneralSettingsType through the client's message
            // converters.
            output = this.Client.RestClient.Execute<OrgGeneralSettingsType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (System.Exception e) {
            throw ExceptionUtil.ConvertException(e, Client);
         }
         // The reply becomes a new instance; this object keeps the values it had before the PUT.
         return new OrgGeneralSettings(output, this.Client);
      }
   }
}
