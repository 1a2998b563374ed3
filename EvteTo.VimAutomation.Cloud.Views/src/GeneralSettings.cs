using System;
using System.Linq;
using System.Xml;
using System.Linq.Expressions;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using EvteTo.VimAutomation.Cloud.Schema;
   
   /// <summary>
   /// <para>Provides general settings used in the system.</para>
   /// </summary>
   public class GeneralSettings : Resource
   {
      
      private int _absoluteSessionTimeoutMinutes;
      
      private int _activityLogDisplayDays;
      
      private int _activityLogKeepDays;
      
      private bool _allowOverlappingExtNets;
      
      private int _chargebackEventsKeepDays;
      
      private int _chargebackTablesCleanupJobTimeInSeconds;
      
      private string _consoleProxyExternalAddress;
      
      private int _hostCheckDelayInSeconds;
      
      private int _hostCheckTimeoutSeconds;
      
      private System.Nullable<int> _installationId;
      
      private int _ipReservationTimeoutSeconds;
      
      private SyslogServerSettings _syslogServerSettings;
      
      private bool _loginNameOnly;
      
      private bool _prePopDefaultName;
      
      private bool _quarantineEnabled;
      
      private int _quarantineResponseTimeoutSeconds;
      
      private string _restApiBaseHttpUri;
      
      private string _restApiBaseUri;
      
      private string _restApiBaseUriPublicCertChain;
      
      private int _sessionTimeoutMinutes;
      
      private bool _showStackTraces;
      
      private System.DateTime _syncStartDate;
      
      private long _syncIntervalInHours;
      
      private string _systemExternalHttpAddress;
      
      private string _systemExternalAddress;
      
      private string _systemExternalAddressPublicCertChain;
      
      private int _transferSessionTimeoutSeconds;
      
      private bool _verifyVcCertificates;
      
      private string _vcTruststorePassword;
      
      private byte[] _vcTruststoreContents;
      
      private string _vcTruststoreType;
      
      private string _vmrcVersion;
      
      private System.Nullable<bool> _verifyVsmCertificates;
      
      private System.Nullable<bool> _elasticAllocationPool;
      
      private System.Nullable<bool> _advancedNetworkingEnabled;
      
      private string _advancedNetworkingDfwApiUrl;
      
      private string _advancedNetworkingDfwUiUrl;
      
      private string _advancedNetworkingGatewayApiUrl;
      
      private string _advancedNetworkingGatewayUiUrl;
      
      private System.Nullable<int> _maxVdcQuota;

        /// <summary>
        /// Builds the wrapper from a server reply. Every field is filled here, so an instance made
        /// this way matches the reply it came from.
        /// </summary>
        internal GeneralSettings(GeneralSettingsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Copies every setting from the schema object into the fields. The base class is filled
        /// first so inherited members are in place before the settings. AfterUpdateFromServer runs
        /// last, once every field holds the new value. UpdateViewData refills this same instance,
        /// so each call overwrites the state left by the previous reply.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException if any other schema type is passed in.
            GeneralSettingsType settingsType = ((GeneralSettingsType)(schemaObjectData));
            this._absoluteSessionTimeoutMinutes = settingsType.AbsoluteSessionTimeoutMinutes;
            this._activityLogDisplayDays = settingsType.ActivityLogDisplayDays;
            this._activityLogKeepDays = settingsType.ActivityLogKeepDays;
            this._allowOverlappingExtNets = settingsType.AllowOverlappingExtNets;
            this._chargebackEventsKeepDays = settingsType.ChargebackEventsKeepDays;
            this._chargebackTablesCleanupJobTimeInSeconds = settingsType.ChargebackTablesCleanupJobTimeInSeconds;
            this._consoleProxyExternalAddress = settingsType.ConsoleProxyExternalAddress;
            this._hostCheckDelayInSeconds = settingsType.HostCheckDelayInSeconds;
            this._hostCheckTimeoutSeconds = settingsType.HostCheckTimeoutSeconds;
            // Optional value-type elements come with a separate Specified flag, and the value is
            // copied only when that flag is set, so a missing element is never read as 0. When the
            // flag is false the field is left alone. On a fresh instance it stays null; on a
            // refreshed instance it keeps the value from the earlier reply.
            if (settingsType.InstallationIdSpecified) {
                this._installationId = new System.Nullable<int>(settingsType.InstallationId);
            }
            this._ipReservationTimeoutSeconds = settingsType.IpReservationTimeoutSeconds;
            // The nested settings become a view object bound to the same client, so
            // GetSchemaObject can convert them back when saving.
            this._syslogServerSettings = SchemaConvertable.ConvertFromSchemaObject<SyslogServerSettings>(settingsType.SyslogServerSettings, client);
            this._loginNameOnly = settingsType.LoginNameOnly;
            this._prePopDefaultName = settingsType.PrePopDefaultName;
            this._quarantineEnabled = settingsType.QuarantineEnabled;
            this._quarantineResponseTimeoutSeconds = settingsType.QuarantineResponseTimeoutSeconds;
            this._restApiBaseHttpUri = settingsType.RestApiBaseHttpUri;
            this._restApiBaseUri = settingsType.RestApiBaseUri;
            this._restApiBaseUriPublicCertChain = settingsType.RestApiBaseUriPublicCertChain;
            this._sessionTimeoutMinutes = settingsType.SessionTimeoutMinutes;
            this._showStackTraces = settingsType.ShowStackTraces;
            this._syncStartDate = settingsType.SyncStartDate;
            this._syncIntervalInHours = settingsType.SyncIntervalInHours;
            this._systemExternalHttpAddress = settingsType.SystemExternalHttpAddress;
            this._systemExternalAddress = settingsType.SystemExternalAddress;
            this._systemExternalAddressPublicCertChain = settingsType.SystemExternalAddressPublicCertChain;
            this._transferSessionTimeoutSeconds = settingsType.TransferSessionTimeoutSeconds;
            this._verifyVcCertificates = settingsType.VerifyVcCertificates;
            this._vcTruststorePassword = settingsType.VcTruststorePassword;
            // The array reference is shared, not copied. Changing the bytes of the returned array
            // changes this object's state and what a later save sends.
            this._vcTruststoreContents = settingsType.VcTruststoreContents;
            this._vcTruststoreType = settingsType.VcTruststoreType;
            this._vmrcVersion = settingsType.VmrcVersion;
            // Same rule as InstallationId: an absent element leaves the field unchanged and never
            // turns it into false.
            if (settingsType.VerifyVsmCertificatesSpecified) {
                this._verifyVsmCertificates = new System.Nullable<bool>(settingsType.VerifyVsmCertificates);
            }
            if (settingsType.ElasticAllocationPoolSpecified) {
                this._elasticAllocationPool = new System.Nullable<bool>(settingsType.ElasticAllocationPool);
            }
            if (settingsType.AdvancedNetworkingEnabledSpecified) {
                this._advancedNetworkingEnabled = new System.Nullable<bool>(settingsType.AdvancedNetworkingEnabled);
            }
            this._advancedNetworkingDfwApiUrl = settingsType.AdvancedNetworkingDfwApiUrl;
            this._advancedNetworkingDfwUiUrl = settingsType.AdvancedNetworkingDfwUiUrl;
            this._advancedNetworkingGatewayApiUrl = settingsType.AdvancedNetworkingGatewayApiUrl;
            this._advancedNetworkingGatewayUiUrl = settingsType.AdvancedNetworkingGatewayUiUrl;
            // Same rule again: an absent quota keeps the previous value rather than becoming 0.
            if (settingsType.MaxVdcQuotaSpecified) {
                this._maxVdcQuota = new System.Nullable<int>(settingsType.MaxVdcQuota);
            }
            // Runs only after all fields are assigned, so whatever it does sees the complete new
            // state rather than a mix of old and new values.
            AfterUpdateFromServer();
        }

      /// <summary>For creating the wrapper object giving object's HREF.</summary>
      /// <param name="href">The href.</param>
      /// <param name="client">The client.</param>
      public GeneralSettings(string href, CloudClient client) :
             base(href, client) {
      }
        
      /// <summary>
      /// Sets none of the fields. Every setting stays at its default (0, false or null) until it is
      /// assigned or the object is filled from the server.
      /// </summary>
      public GeneralSettings() {
      }

      
      /// <summary>
      /// <para>Maximum duration of a session in minutes, regardless of activity.

      ///</para>
      /// </summary>
      public int AbsoluteSessionTimeoutMinutes
      {
         get
         {
            return this._absoluteSessionTimeoutMinutes;
         }
         set
         {
            this._absoluteSessionTimeoutMinutes = value;
         }
      }

      /// <summary>
      /// <para>Number of days of activity log entries to display in the web interface.

      ///</para>
      /// </summary>
      public int ActivityLogDisplayDays
      {
         get
         {
            return this._activityLogDisplayDays;
         }
         set
         {
            this._activityLogDisplayDays = value;
         }
      }

      /// <summary>
      /// <para>Number of days of activity log entries to retain.

      ///</para>
      /// </summary>
      public int ActivityLogKeepDays
      {
         get
         {
            return this._activityLogKeepDays;
         }
         set
         {
            this._activityLogKeepDays = value;
         }
      }

      /// <summary>
      /// <para>Whether the external networks created in EvteTo vCloud Director allow overlapping IP ranges.

      ///</para>
      /// </summary>
      public bool AllowOverlappingExtNets
      {
         get
         {
            return this._allowOverlappingExtNets;
         }
         set
         {
            this._allowOverlappingExtNets = value;
         }
      }

      /// <summary>
      /// <para>Number of days for which to keep the events in the chargeback tables.

      ///</para>
      /// </summary>
      public int ChargebackEventsKeepDays
      {
         get
         {
            return this._chargebackEventsKeepDays;
         }
         set
         {
            this._chargebackEventsKeepDays = value;
         }
      }

      /// <summary>
      /// <para>Number of seconds to wait when the cell starts before running chargeback database table cleanup.

      ///</para>
      /// </summary>
      public int ChargebackTablesCleanupJobTimeInSeconds
      {
         get
         {
            return this._chargebackTablesCleanupJobTimeInSeconds;
         }
         set
         {
            this._chargebackTablesCleanupJobTimeInSeconds = value;
         }
      }

      /// <summary>
      /// <para>External address for HTML console proxy.

      ///</para>
      /// </summary>
      public string ConsoleProxyExternalAddress
      {
         get
         {
            return this._consoleProxyExternalAddress;
         }
         set
         {
            this._consoleProxyExternalAddress = value;
         }
      }

      /// <summary>
      /// <para>Number of seconds to wait before next attempt to check hosts availability during host resolution.

      ///</para>
      /// </summary>
      public int HostCheckDelayInSeconds
      {
         get
         {
            return this._hostCheckDelayInSeconds;
         }
         set
         {
            this._hostCheckDelayInSeconds = value;
         }
      }

      /// <summary>
      /// <para>Number of seconds to wait for hosts to become available during host resolution.

      ///</para>
      /// </summary>
      public int HostCheckTimeoutSeconds
      {
         get
         {
            return this._hostCheckTimeoutSeconds;
         }
         set
         {
            this._hostCheckTimeoutSeconds = value;
         }
      }

      /// <summary>
      /// <para>Unique identifier used to distinguish this EvteTo vCloud Director installation from other installations when a confluence of activity events from multiple installations occur.

      /// It is recommended to use a separate installation id for each EvteTo vCloud Director installation. Installation ID must be between 0 and 255.

      ///</para>
      /// </summary>
      public System.Nullable<int> InstallationId
      {
         get
         {
            return this._installationId;
         }
         set
         {
            this._installationId = value;
         }
      }

      /// <summary>
      /// <para>Duration to retain allocated IP addresses before releasing them back into the free pool.

      ///</para>
      /// </summary>
      public int IpReservationTimeoutSeconds
      {
         get
         {
            return this._ipReservationTimeoutSeconds;
         }
         set
         {
            this._ipReservationTimeoutSeconds = value;
         }
      }

      /// <summary>
      /// <para>Settings of the syslog servers used to log system activities.

      ///</para>
      /// </summary>
      public SyslogServerSettings SyslogServerSettings
      {
         get
         {
            return this._syslogServerSettings;
         }
         set
         {
            this._syslogServerSettings = value;
         }
      }

      /// <summary>
      /// <para>On login, use the login name only and not the domain-qualified login name.

      ///</para>
      /// </summary>
      public bool LoginNameOnly
      {
         get
         {
            return this._loginNameOnly;
         }
         set
         {
            this._loginNameOnly = value;
         }
      }

      /// <summary>
      /// <para>Whether the login name attribute is pre-populated on the login page.

      ///</para>
      /// </summary>
      public bool PrePopDefaultName
      {
         get
         {
            return this._prePopDefaultName;
         }
         set
         {
            this._prePopDefaultName = value;
         }
      }

      /// <summary>
      /// <para>Whether to enable quarantine and event compliance evaluation.

      ///</para>
      /// </summary>
      public bool QuarantineEnabled
      {
         get
         {
            return this._quarantineEnabled;
         }
         set
         {
            this._quarantineEnabled = value;
         }
      }

      /// <summary>
      /// <para>Number of seconds to wait for response before releasing quarantined data to their destinations.

      ///</para>
      /// </summary>
      public int QuarantineResponseTimeoutSeconds
      {
         get
         {
            return this._quarantineResponseTimeoutSeconds;
         }
         set
         {
            this._quarantineResponseTimeoutSeconds = value;
         }
      }

      /// <summary>
      /// <para>External HTTP address of the system. This is the address at which the API is available for general consumption.

      /// For example, it may be used from behind a firewall NAT device.

      ///</para>
      /// </summary>
      public string RestApiBaseHttpUri
      {
         get
         {
            return this._restApiBaseHttpUri;
         }
         set
         {
            this._restApiBaseHttpUri = value;
         }
      }

      /// <summary>
      /// <para>External base address of the system. This is the address at which the API is available for general consumption.

      /// For example, it may be used from behind a firewall NAT device.

      ///</para>
      /// </summary>
      public string RestApiBaseUri
      {
         get
         {
            return this._restApiBaseUri;
         }
         set
         {
            this._restApiBaseUri = value;
         }
      }

      /// <summary>
      /// <para>Public certificate chain of the external base address of the API.

      ///</para>
      /// </summary>
      public string RestApiBaseUriPublicCertChain
      {
         get
         {
            return this._restApiBaseUriPublicCertChain;
         }
         set
         {
            this._restApiBaseUriPublicCertChain = value;
         }
      }

      /// <summary>
      /// <para>Duration of inactivity before automatically signing out of the cloud.

      ///</para>
      /// </summary>
      public int SessionTimeoutMinutes
      {
         get
         {
            return this._sessionTimeoutMinutes;
         }
         set
         {
            this._sessionTimeoutMinutes = value;
         }
      }

      /// <summary>
      /// <para>Show exception stack traces when rendering errors in the Web interface.

      ///</para>
      /// </summary>
      public bool ShowStackTraces
      {
         get
         {
            return this._showStackTraces;
         }
         set
         {
            this._showStackTraces = value;
         }
      }

      /// <summary>
      /// <para>Sync scheduler start date</para>
      /// </summary>
      public System.DateTime SyncStartDate
      {
         get
         {
            return this._syncStartDate;
         }
         set
         {
            this._syncStartDate = value;
         }
      }

      /// <summary>
      /// <para>Sync scheduler interval</para>
      /// </summary>
      public long SyncIntervalInHours
      {
         get
         {
            return this._syncIntervalInHours;
         }
         set
         {
            this._syncIntervalInHours = value;
         }
      }

      /// <summary>
      /// <para>External address of the system. This is the address that external API consumers, such as administrative clients on private networks, use to access the API.

      /// For example, it may be used from behind a firewall NAT device. This is a HTTP address for support of older clients.

      ///</para>
      /// </summary>
      public string SystemExternalHttpAddress
      {
         get
         {
            return this._systemExternalHttpAddress;
         }
         set
         {
            this._systemExternalHttpAddress = value;
         }
      }

      /// <summary>
      /// <para>External address of the system. This is the address that external API consumers, such as administrative clients on private networks, use to access the API.

      /// For example, it may be used from behind a firewall NAT device.

      ///</para>
      /// </summary>
      public string SystemExternalAddress
      {
         get
         {
            return this._systemExternalAddress;
         }
         set
         {
            this._systemExternalAddress = value;
         }
      }

      /// <summary>
      /// <para>Public certificate chain of the external address of the system.

      ///</para>
      /// </summary>
      public string SystemExternalAddressPublicCertChain
      {
         get
         {
            return this._systemExternalAddressPublicCertChain;
         }
         set
         {
            this._systemExternalAddressPublicCertChain = value;
         }
      }

      /// <summary>
      /// <para>Number of seconds before an idle upload or download data transfer stream is closed. The minimum value is 30 seconds. The maximum value is 14400 seconds (four hours).

      /// As the administrator, you can resume a download from an OVF URL after a session has expired. However, you cannot resume an upload. Therefore, if the upload of a large file times out, it will have to restart from the beginning.

      /// As the administrator, you can configure the maximum session duration to avoid this problem.

      ///</para>
      /// </summary>
      public int TransferSessionTimeoutSeconds
      {
         get
         {
            return this._transferSessionTimeoutSeconds;
         }
         set
         {
            this._transferSessionTimeoutSeconds = value;
         }
      }

      /// <summary>
      /// <para>Whether the cell should verify certificates from vCenters, and refuse connection when the certificates are untrusted.

      ///</para>
      /// </summary>
      public bool VerifyVcCertificates
      {
         get
         {
            return this._verifyVcCertificates;
         }
         set
         {
            this._verifyVcCertificates = value;
         }
      }

      /// <summary>
      /// <para>Password of the vCenter truststore.

      ///</para>
      /// </summary>
      public string VcTruststorePassword
      {
         get
         {
            return this._vcTruststorePassword;
         }
         set
         {
            this._vcTruststorePassword = value;
         }
      }

      /// <summary>
      /// <para>Contents of the vCenter truststore.

      ///</para>
      /// </summary>
      public byte[] VcTruststoreContents
      {
         get
         {
            return this._vcTruststoreContents;
         }
         set
         {
            this._vcTruststoreContents = value;
         }
      }

      /// <summary>
      /// <para>Type of the vCenter truststore.

      ///</para>
      /// </summary>
      public string VcTruststoreType
      {
         get
         {
            return this._vcTruststoreType;
         }
         set
         {
            this._vcTruststoreType = value;
         }
      }

      /// <summary>
      /// <para>Version of the remote console client (VMRC) to use.

      ///</para>
      /// </summary>
      public string VmrcVersion
      {
         get
         {
            return this._vmrcVersion;
         }
         set
         {
            this._vmrcVersion = value;
         }
      }

      /// <summary>
      /// <para>Whether the cell should verify SSL certificates used by vshield managers.

      ///</para>
      /// </summary>
      public System.Nullable<bool> VerifyVsmCertificates
      {
         get
         {
            return this._verifyVsmCertificates;
         }
         set
         {
            this._verifyVsmCertificates = value;
         }
      }

      /// <summary>
      /// <para>Retained for backward compatibility.

      ///</para>
      /// </summary>
      public System.Nullable<bool> ElasticAllocationPool
      {
         get
         {
            return this._elasticAllocationPool;
         }
         set
         {
            this._elasticAllocationPool = value;
         }
      }

      /// <summary>
      /// <para>Records if advanced networking features are enabled; null indicates it is unknown yet.

      ///</para>
      /// </summary>
      public System.Nullable<bool> AdvancedNetworkingEnabled
      {
         get
         {
            return this._advancedNetworkingEnabled;
         }
         set
         {
            this._advancedNetworkingEnabled = value;
         }
      }

      /// <summary>
      /// <para>Used to remember the API URL of the NSX manager whose distributed firewall API web services are used by EvteTo vCloud Director for its distributed firewall management. Empty indicates that no NSX manager is currently in use for this purpose.

      ///</para>
      /// </summary>
      public string AdvancedNetworkingDfwApiUrl
      {
         get
         {
            return this._advancedNetworkingDfwApiUrl;
         }
         set
         {
            this._advancedNetworkingDfwApiUrl = value;
         }
      }

      /// <summary>
      /// <para>Used to cache the URL of the UI of the NSX manager whose distributed firewall UI web services are used by the system administrators for the distributed firewall management. Empty indicates that no NSX manager is currently in use for this purpose.

      ///</para>
      /// </summary>
      public string AdvancedNetworkingDfwUiUrl
      {
         get
         {
            return this._advancedNetworkingDfwUiUrl;
         }
         set
         {
            this._advancedNetworkingDfwUiUrl = value;
         }
      }

      /// <summary>
      /// <para>Used to store the API URL of the NSX manager whose gateway API web services are used for gateway management. Empty indicates that no NSX manager is currently in use for this purpose.

      ///</para>
      /// </summary>
      public string AdvancedNetworkingGatewayApiUrl
      {
         get
         {
            return this._advancedNetworkingGatewayApiUrl;
         }
         set
         {
            this._advancedNetworkingGatewayApiUrl = value;
         }
      }

      /// <summary>
      /// <para>Used to store the URL of the UI of the NSX manager whose gateway UI web services are used by the system administrators for gateway management. Empty indicates that no NSX manager is currently in use for this purpose.

      ///</para>
      /// </summary>
      public string AdvancedNetworkingGatewayUiUrl
      {
         get
         {
            return this._advancedNetworkingGatewayUiUrl;
         }
         set
         {
            this._advancedNetworkingGatewayUiUrl = value;
         }
      }

      /// <summary>
      /// <para>Indicates a maximum vDC quota that can be set by providers.

      ///</para>
      /// </summary>
      public System.Nullable<int> MaxVdcQuota
      {
         get
         {
            return this._maxVdcQuota;
         }
         set
         {
            this._maxVdcQuota = value;
         }
      }
      
      /// <summary>
      /// Builds the schema object that UpdateServerData sends. Every plain int, bool, long, string
      /// and date is always copied, so a setting that was never read or assigned goes out as its
      /// default. For example, an instance made with the parameterless constructor sends 0 for
      /// SessionTimeoutMinutes. Only the nullable settings and the nested syslog settings can be
      /// left out.
      /// </summary>
      internal override object GetSchemaObject()
      {
         GeneralSettingsType schemaObject = new GeneralSettingsType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Extensions and links are rebuilt one at a time through their own GetSchemaObject,
            // keeping their order. A null array stays null, and an empty array becomes an empty
            // array of the schema type.
            if (this.VCloudExtension != null) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if (this.Link != null) {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.AbsoluteSessionTimeoutMinutes = this.AbsoluteSessionTimeoutMinutes;
            schemaObject.ActivityLogDisplayDays = this.ActivityLogDisplayDays;
            schemaObject.ActivityLogKeepDays = this.ActivityLogKeepDays;
            schemaObject.AllowOverlappingExtNets = this.AllowOverlappingExtNets;
            schemaObject.ChargebackEventsKeepDays = this.ChargebackEventsKeepDays;
            schemaObject.ChargebackTablesCleanupJobTimeInSeconds = this.ChargebackTablesCleanupJobTimeInSeconds;
            schemaObject.ConsoleProxyExternalAddress = this.ConsoleProxyExternalAddress;
            schemaObject.HostCheckDelayInSeconds = this.HostCheckDelayInSeconds;
            schemaObject.HostCheckTimeoutSeconds = this.HostCheckTimeoutSeconds;
            // A null value clears the Specified flag, which marks the element as absent rather
            // than sending 0. An InstallationId of 7 is sent as 7 with the flag set.
            if (this.InstallationId.HasValue) {
               schemaObject.InstallationId = this.InstallationId.Value;
               schemaObject.InstallationIdSpecified = true;
            }
            else {
               schemaObject.InstallationIdSpecified = false;
            }
            schemaObject.IpReservationTimeoutSeconds = this.IpReservationTimeoutSeconds;
            // When the nested settings are null, the schema field stays unset and the update
            // carries no syslog settings.
            if ((this.SyslogServerSettings != null)) {
                schemaObject.SyslogServerSettings = ((SyslogServerSettingsType)(this.SyslogServerSettings.GetSchemaObject()));
            }
            schemaObject.LoginNameOnly = this.LoginNameOnly;
            schemaObject.PrePopDefaultName = this.PrePopDefaultName;
            schemaObject.QuarantineEnabled = this.QuarantineEnabled;
            schemaObject.QuarantineResponseTimeoutSeconds = this.QuarantineResponseTimeoutSeconds;
            schemaObject.RestApiBaseHttpUri = this.RestApiBaseHttpUri;
            schemaObject.RestApiBaseUri = this.RestApiBaseUri;
            schemaObject.RestApiBaseUriPublicCertChain = this.RestApiBaseUriPublicCertChain;
            schemaObject.SessionTimeoutMinutes = this.SessionTimeoutMinutes;
            schemaObject.ShowStackTraces = this.ShowStackTraces;
            schemaObject.SyncStartDate = this.SyncStartDate;
            schemaObject.SyncIntervalInHours = this.SyncIntervalInHours;
            schemaObject.SystemExternalHttpAddress = this.SystemExternalHttpAddress;
            schemaObject.SystemExternalAddress = this.SystemExternalAddress;
            schemaObject.SystemExternalAddressPublicCertChain = this.SystemExternalAddressPublicCertChain;
            schemaObject.TransferSessionTimeoutSeconds = this.TransferSessionTimeoutSeconds;
            schemaObject.VerifyVcCertificates = this.VerifyVcCertificates;
            // The password and truststore contents go out exactly as held. Whatever was read from
            // the server or assigned since is written back on every save.
            schemaObject.VcTruststorePassword = this.VcTruststorePassword;
            schemaObject.VcTruststoreContents = this.VcTruststoreContents;
            schemaObject.VcTruststoreType = this.VcTruststoreType;
            schemaObject.VmrcVersion = this.VmrcVersion;
            // The remaining nullable settings follow the same HasValue/Specified pairing, so null
            // never becomes false or 0 in the request.
            if (this.VerifyVsmCertificates.HasValue) {
               schemaObject.VerifyVsmCertificates = this.VerifyVsmCertificates.Value;
               schemaObject.VerifyVsmCertificatesSpecified = true;
            }
            else {
               schemaObject.VerifyVsmCertificatesSpecified = false;
            }
            if (this.ElasticAllocationPool.HasValue) {
               schemaObject.ElasticAllocationPool = this.ElasticAllocationPool.Value;
               schemaObject.ElasticAllocationPoolSpecified = true;
            }
            else {
               schemaObject.ElasticAllocationPoolSpecified = false;
            }
            if (this.AdvancedNetworkingEnabled.HasValue) {
               schemaObject.AdvancedNetworkingEnabled = this.AdvancedNetworkingEnabled.Value;
               schemaObject.AdvancedNetworkingEnabledSpecified = true;
            }
            else {
               schemaObject.AdvancedNetworkingEnabledSpecified = false;
            }
            schemaObject.AdvancedNetworkingDfwApiUrl = this.AdvancedNetworkingDfwApiUrl;
            schemaObject.AdvancedNetworkingDfwUiUrl = this.AdvancedNetworkingDfwUiUrl;
            schemaObject.AdvancedNetworkingGatewayApiUrl = this.AdvancedNetworkingGatewayApiUrl;
            schemaObject.AdvancedNetworkingGatewayUiUrl = this.AdvancedNetworkingGatewayUiUrl;
            if (this.MaxVdcQuota.HasValue) {
               schemaObject.MaxVdcQuota = this.MaxVdcQuota.Value;
               schemaObject.MaxVdcQuotaSpecified = true;
            }
            else {
               schemaObject.MaxVdcQuotaSpecified = false;
            }
         return schemaObject;
      }

      /// <summary>
      ///   <example>
      ///     <code>C#:</code>This sample shows the usage of the method in C#.
      ///     <code>
      ///    firstGeneralSettings.UpdateViewData();
      ///</code>
      ///     <code>PowerShell:</code>This sample shows the usage of the cmdlet in PowerShell.
      ///     <code>
      ///     $firstGeneralSettings | Update-CIViewData 
      ///</code>
      ///   </example>
      /// </summary>
      public override void UpdateViewData()
      {
        // Fetches the settings again from this object's href and refills this same instance. The
        // fetch finishes before any field is touched, so a failed request leaves the object as it
        // was.
        GeneralSettingsType updatedSchemaObjectData;
        try
        {
            updatedSchemaObjectData = this.Client.RestClient.GetForObject<GeneralSettingsType>(this.GetHref());
        }
        catch (Exception originalException)
        {
            // Callers see the exception produced by ExceptionUtil for this client, not the REST
            // client's own exception type.
            throw ExceptionUtil.ConvertException(originalException, this.Client);
        }
        this.PopulateFromSchemaObject(updatedSchemaObjectData, Client);
      }
      
      /// <summary>
      ///   <example>
      ///     <code>C#:</code>This sample shows the usage of the method in C#.
      ///     <code>
      ///    GeneralSettings firstGeneralSettings = ...;
      ///    firstGeneralSettings = firstGeneralSettings.UpdateServerData();
      ///</code>
      ///     <code>PowerShell:</code>This sample shows the usage of the cmdlet in PowerShell.
      ///     <code>
      ///     $firstGeneralSettings = $firstGeneralSettings | Update-CIServerData 
      ///</code>
      ///   </example>
      /// </summary>
      public GeneralSettings UpdateServerData()
      {
         // Sends the current field values with PUT and returns a new instance built from the
         // server's reply. This instance is not modified, so callers must keep the returned
         // object, as the example does.
         GeneralSettingsType schemaObject = ((GeneralSettingsType)(this.GetSchemaObject()));
         // The hook receives the finished schema object before the request callback is built, so
         // any change it makes becomes part of the request body.
         this.BeforeUpdateServerData(schemaObject);
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(GeneralSettingsType), Client.RestClient.MessageConverters);
         // The reply is read back through the same message converters that serialize the request.
         MessageConverterResponseExtractor<GeneralSettingsType> responseExtractor = new MessageConverterResponseExtractor<GeneralSettingsType>(Client.RestClient.MessageConverters);
         GeneralSettingsType updatedSchemaObject;
         try
         {
            updatedSchemaObject = this.Client.RestClient.Execute<GeneralSettingsType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (Exception originalException)
         {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
         }
         // Reached only when the PUT succeeded; any failure throws above and no new object is
         // returned.
         return new GeneralSettings(updatedSchemaObject, Client);
      }
      
      
      /// <summary>
      /// Posts with no body to the resetVcTrustsore action. Nothing on this instance changes, so
      /// call UpdateViewData afterwards to see the server's current truststore settings.
      /// </summary>
      public virtual void ResetVcTrustsore()
      {
         object body = null;
         // The action href is composed from the client's base address, this object's href and a
         // fixed action path. It does not depend on links returned by the server.
         string opHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/general/action/resetVcTrustsore");
         try
         {
            this.Client.RestClient.PostForMessage(opHref, body);
         }
         catch (Exception originalException)
         {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
         }
      }
      
      
      /// <summary>
      /// Starts a truststore update by posting the store type, the password and an optional file
      /// size. The truststore bytes are not sent here. The result wraps the upload socket the
      /// server returns and is bound to the same client.
      /// </summary>
      public virtual VcTrustStoreUploadSocket UpdateVcTrustsore(string type, string password, System.Nullable<long> fileSize)
      {
         VcTrustStoreUpdateParamsType vcTrustStoreUpdateParamsType = new VcTrustStoreUpdateParamsType();
         vcTrustStoreUpdateParamsType.type = type;
         vcTrustStoreUpdateParamsType.password = password;
         // The flag follows HasValue, so a null size is sent as absent. A size of 2048 is sent as
         // 2048 with the flag set, never as 0.
         vcTrustStoreUpdateParamsType.fileSizeSpecified = fileSize.HasValue;
         if (fileSize.HasValue) {
            vcTrustStoreUpdateParamsType.fileSize = fileSize.Value;
         }
         VcTrustStoreUploadSocketType schemaObject;
         string opHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/general/action/updateVcTrustsore");
         try
         {
            // Posts to the same action path as the other overload, so both start the same server
            // operation.
            schemaObject = this.Client.RestClient.PostForObject<VcTrustStoreUploadSocketType>(opHref, vcTrustStoreUpdateParamsType);
         }
         catch (Exception originalException)
         {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
         }
         return new VcTrustStoreUploadSocket(schemaObject, Client);
      }
      
      
      /// <summary>
      /// Same action as the overload above, but takes the parameters as a view object that is
      /// converted to its schema type before posting.
      /// </summary>
      public virtual VcTrustStoreUploadSocket UpdateVcTrustsore(VcTrustStoreUpdateParams vcTrustStoreUpdateParams)
      {
         VcTrustStoreUpdateParamsType vcTrustStoreUpdateParamsType = CommonUtils.ConvertSingleObjectToSchemaObject<VcTrustStoreUpdateParamsType>(vcTrustStoreUpdateParams);
         VcTrustStoreUploadSocketType schemaObject;
         string opHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/general/action/updateVcTrustsore");
         try
         {
            schemaObject = this.Client.RestClient.PostForObject<VcTrustStoreUploadSocketType>(opHref, vcTrustStoreUpdateParamsType);
         }
         catch (Exception originalException)
         {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
         }
         return new VcTrustStoreUploadSocket(schemaObject, Client);
      }
   }
}
