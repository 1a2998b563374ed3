namespace EvteTo.Hv {
   /// <summary>
   /// Service for managing the SAML authenticator pairs defined on the Connection Server.
   /// </summary>
   public class SAMLAuthenticatorService {
      /// <summary>
      /// Each factory method returns a helper around a new data object with the create() defaults
      /// and its own empty updates dictionary. Nothing reaches the server until a create or update
      /// call is made.
      /// </summary>
      public SAMLAuthenticatorCertificateSSODataHelper getSAMLAuthenticatorCertificateSSODataHelper() {
         return new SAMLAuthenticatorCertificateSSODataHelper();
      }
      public SAMLAuthenticatorGeneralDataHelper getSAMLAuthenticatorGeneralDataHelper() {
         return new SAMLAuthenticatorGeneralDataHelper();
      }
      public SAMLAuthenticatorServerDataHelper getSAMLAuthenticatorServerDataHelper() {
         return new SAMLAuthenticatorServerDataHelper();
      }
      public SAMLAuthenticatorSpecHelper getSAMLAuthenticatorSpecHelper() {
         return new SAMLAuthenticatorSpecHelper();
      }
      public SAMLAuthenticatorInfoHelper getSAMLAuthenticatorInfoHelper() {
         return new SAMLAuthenticatorInfoHelper();
      }
      /// <summary>
      /// Returns null instead of a helper when the server gives back no object for the id, so
      /// callers must check before using getters. The new helper starts with an empty dictionary,
      /// so values read here are not sent back unless a setter changes them.
      /// </summary>
      public SAMLAuthenticatorInfoHelper read(Services service, SAMLAuthenticatorId entityId) {
         SAMLAuthenticatorInfo dataObject = SAMLAuthenticator_Get(service, entityId);
         if (dataObject == null) {
            return null;
         }
         return new SAMLAuthenticatorInfoHelper(dataObject);
      }
      /// <summary>
      /// Sends only the dotted paths recorded by setters, never the whole object. With an empty
      /// dictionary no server call is made at all. The id comes from the wrapped data object, not
      /// from updates, so it must already be set there, for example by read or by the id
      /// constructor.
      /// </summary>
      public void update(Services service, SAMLAuthenticatorInfoHelper client) {
         if (client.updates.Count==0) {
            return;
         }
         // The recorded path to value dictionary is turned into the MapEntry array that the update
         // call takes.
         MapEntry[] updates = ClientUtils.getUpdates(client.updates);
         SAMLAuthenticator_Update(service, client.getDataObject().Id, updates);
      }
      /// <summary>
      /// Create a new SAML authenticator pair with the given settings and return its id.
      /// </summary>
      public SAMLAuthenticatorId SAMLAuthenticator_Create(Services service, SAMLAuthenticatorSpec spec) {
         // The spec goes to the server as a whole object and no updates dictionary is used. Fields
         // set through a SpecHelper therefore arrive through getDataObject(), not through their
         // recorded paths.
         return service.SAMLAuthenticator.SAMLAuthenticator_Create(spec);
      }
      /// <summary>
      /// Get the settings of a specific SAML authenticator pair.
      /// </summary>
      public SAMLAuthenticatorInfo SAMLAuthenticator_Get(Services service, SAMLAuthenticatorId id) {
         // Each of these calls passes straight through to the service channel, so any fault it
         // raises reaches the caller unchanged.
         return service.SAMLAuthenticator.SAMLAuthenticator_Get(id);
      }
      /// <summary>
      /// Update a SAML authenticator pair with the given settings.
      /// </summary>
      public void SAMLAuthenticator_Update(Services service, SAMLAuthenticatorId id, MapEntry[] updates) {
         service.SAMLAuthenticator.SAMLAuthenticator_Update(id, updates);
      }
      /// <summary>
      /// Delete an existing SAML authenticator pair.
      /// </summary>
      public void SAMLAuthenticator_Delete(Services service, SAMLAuthenticatorId id) {
         service.SAMLAuthenticator.SAMLAuthenticator_Delete(id);
      }
      /// <summary>
      /// List settings for all SAML authenticator pairs that are currently defined on the Connection Server.
      /// </summary>
      public SAMLAuthenticatorInfo[] SAMLAuthenticator_List(Services service) {
         return service.SAMLAuthenticator.SAMLAuthenticator_List();
      }
      /// <summary>
      /// Type and Value are both the fixed service name. A new reference object is built on each
      /// call.
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference() { Type="SAMLAuthenticator", Value="SAMLAuthenticator"};;
      }
      /// <summary>
      /// Certificate-based single sign-on specific authentication settings.
      /// </summary>
      public class SAMLAuthenticatorCertificateSSODataHelper {
         /// <summary>
         /// Wraps one data object. Every setter writes its change into updates under prefix plus
         /// the field name. Under a general-data helper the prefix is "certificateSSOData.". Under
         /// a spec or info helper it is "general.certificateSSOData.", and updates is then that
         /// parent's dictionary.
         /// </summary>
         private EvteTo.Hv.SAMLAuthenticatorCertificateSSOData vlsi;
         private string prefix;
         /// <summary>
         /// Public and possibly shared with parent helpers. An entry added here is sent by
         /// whichever top-level helper owns the dictionary.
         /// </summary>
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Starts from create(), so TriggerMode is "DISABLED" on the object, but that default is
         /// not in updates.
         /// </summary>
         public SAMLAuthenticatorCertificateSSODataHelper() : this(create(), null, null) { }
         public SAMLAuthenticatorCertificateSSODataHelper(EvteTo.Hv.SAMLAuthenticatorCertificateSSOData vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// Disable certificate-based authentication.
         /// </summary>
         public readonly string TRIGGER_MODE_DISABLED = "DISABLED";
         /// <summary>
         /// Enable certificate-based authentication when a certificate is present, and the user has not
         /// provided a password.
         /// </summary>
         public readonly string TRIGGER_MODE_ENABLE_IF_NO_PASSWORD = "ENABLE_IF_NO_PASSWORD";
         /// <summary>
         /// Require certificate-based authentication when a certificate is present, and the user has not
         /// provided a password.
         /// </summary>
         public readonly string TRIGGER_MODE_REQUIRE_IF_NO_PASSWORD = "REQUIRE_IF_NO_PASSWORD";
         /// <summary>
         /// Enable certificate-based authentication when a certificate is present.
         /// </summary>
         public readonly string TRIGGER_MODE_ENABLE_ALWAYS = "ENABLE_ALWAYS";
         /// <summary>
         /// Require certificate-based authentication when a certificate is present.
         /// </summary>
         public readonly string TRIGGER_MODE_REQUIRE_ALWAYS = "REQUIRE_ALWAYS";
         /// <summary>
         /// Remove the auth_password query argument, disabling single sign-on.
         /// </summary>
         public readonly string PASSWORD_MODE_REMOVE = "REMOVE";
         /// <summary>
         /// Pass the auth_password query argument into the SAML 2.0 authentication response.
         /// </summary>
         public readonly string PASSWORD_MODE_PASSTHRU = "PASSTHRU";
         /// <summary>
         /// Return an error to the user when the auth_password query argument is present.
         /// </summary>
         public readonly string PASSWORD_MODE_ERROR = "ERROR";
         /// <summary>
         /// The TRIGGER_MODE_ and PASSWORD_MODE_ values above are instance fields, not constants,
         /// so they are reached through a helper instance. A null prefix becomes empty, so
         /// top-level keys carry no leading dot. A null dictionary becomes a new private one, which
         /// detaches this helper from any parent.
         /// </summary>
         public SAMLAuthenticatorCertificateSSODataHelper(EvteTo.Hv.SAMLAuthenticatorCertificateSSOData vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SAMLAuthenticatorCertificateSSOData.
         /// </summary>
         public static SAMLAuthenticatorCertificateSSOData create() {
            // Only TriggerMode gets a default here; PasswordMode stays null.
            return new SAMLAuthenticatorCertificateSSOData() {
               TriggerMode = DEFAULT_TRIGGER_MODE
            };
         }
         /// <summary>
         /// Replaces the dictionary this helper writes into, and earlier entries stay in the old
         /// one. Null gives a fresh empty dictionary. The prefix is not changed.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SAMLAuthenticatorCertificateSSOData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Trigger behavior for certificate-based single sign-on.
         /// </summary>
         public string getTriggerMode() {
            return vlsi.TriggerMode;
         }
         /// <summary>
         /// Trigger behavior for certificate-based single sign-on.
         /// </summary>
         public void setTriggerMode(string value) {
            vlsi.TriggerMode = value;
            // The value is read back from the data object after assignment, so the entry always
            // equals what the object now holds. Setting the same value again still overwrites the
            // entry, and null is recorded as null.
            updates[prefix + "triggerMode"] = vlsi.TriggerMode;
         }
         /// <summary>
         /// When certificate-based authentication is enabled, this field determines
         /// the behavior when a password is included in the log-in request.
         /// </summary>
         public string getPasswordMode() {
            return vlsi.PasswordMode;
         }
         /// <summary>
         /// When certificate-based authentication is enabled, this field determines
         /// the behavior when a password is included in the log-in request.
         /// </summary>
         public void setPasswordMode(string value) {
            vlsi.PasswordMode = value;
            updates[prefix + "passwordMode"] = vlsi.PasswordMode;
         }
         /// <summary>
         /// Same string as TRIGGER_MODE_DISABLED. It is static so that the static create() can use
         /// it without an instance.
         /// </summary>
         public static readonly string DEFAULT_TRIGGER_MODE = "DISABLED";
      }
      /// <summary>
      /// General SAML authenticator settings: label, description and certificate-based single sign-on.
      /// </summary>
      public class SAMLAuthenticatorGeneralDataHelper {
         private EvteTo.Hv.SAMLAuthenticatorGeneralData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Built on first request and cached, so later calls return the same helper, which writes
         /// into the same dictionary.
         /// </summary>
         private EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorCertificateSSODataHelper wrappedCertificateSSOData;
         /// <summary>
         /// Starts from create(), so the certificate SSO object exists and
         /// getCertificateSSODataHelper returns a helper rather than null.
         /// </summary>
         public SAMLAuthenticatorGeneralDataHelper() : this(create(), null, null) { }
         public SAMLAuthenticatorGeneralDataHelper(EvteTo.Hv.SAMLAuthenticatorGeneralData vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// Constructs a new SAMLAuthenticatorGeneralDataHelper with updates of the other
         /// object's pending updates of it.
         /// </summary>
         public SAMLAuthenticatorGeneralDataHelper(EvteTo.Hv.SAMLAuthenticatorGeneralData vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SAMLAuthenticatorGeneralData.
         /// </summary>
         public static SAMLAuthenticatorGeneralData create() {
            return new SAMLAuthenticatorGeneralData() {
               CertificateSSOData = SAMLAuthenticatorService.SAMLAuthenticatorCertificateSSODataHelper.create()
            };
         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SAMLAuthenticatorGeneralData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Non-HTML identifier that lets end users know about the service from which they are authenticating.
         /// </summary>
         public string getLabel() {
            return vlsi.Label;
         }
         /// <summary>
         /// Non-HTML identifier that lets end users know about the service from which they are authenticating.
         /// </summary>
         public void setLabel(string value) {
            vlsi.Label = value;
            updates[prefix + "label"] = vlsi.Label;
         }
         /// <summary>
         /// Plain text identifier that lets end users know about the service from which they are authenticating.
         /// </summary>
         public string getDescription() {
            return vlsi.Description;
         }
         /// <summary>
         /// Plain text identifier that lets end users know about the service from which they are authenticating.
         /// </summary>
         public void setDescription(string value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
         }
         /// <summary>
         /// Certificate-based single sign-on server settings.
         /// </summary>
         public EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorCertificateSSODataHelper getCertificateSSODataHelper() {
            // Returns null when the nested object is absent. Calling setCertificateSSOData first
            // lets a later call return a helper.
            if (vlsi.CertificateSSOData==null) {
               return null;
            }
            if (wrappedCertificateSSOData == null) {
               // Example: with prefix "general." from a spec or info helper,
               // setTriggerMode("ENABLE_ALWAYS") on this nested helper records
               // "general.certificateSSOData.triggerMode".
               wrappedCertificateSSOData = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorCertificateSSODataHelper(vlsi.CertificateSSOData, prefix + "certificateSSOData.", updates);
            }
            return wrappedCertificateSSOData;
         }
         /// <summary>
         /// Certificate-based single sign-on server settings.
         /// </summary>
         public void setCertificateSSOData(EvteTo.Hv.SAMLAuthenticatorCertificateSSOData value) {
            vlsi.CertificateSSOData = value;
            wrappedCertificateSSOData = null;
            // Records the whole nested object under one key, not its separate fields.
            updates[prefix + "certificateSSOData"] = vlsi.CertificateSSOData;
         }
         /// <summary>
         /// Certificate-based single sign-on server settings.
         /// </summary>
         public void setCertificateSSODataHelper(EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorCertificateSSODataHelper value) {
            // Order: the data object is attached and recorded as a whole first. A new helper over
            // it is then cached under "certificateSSOData." in this dictionary.
            vlsi.CertificateSSOData = value.getDataObject();
            updates[prefix + "certificateSSOData"] = vlsi.CertificateSSOData;
            wrappedCertificateSSOData = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorCertificateSSODataHelper(
               vlsi.CertificateSSOData, prefix + "certificateSSOData.", updates);
            wrappedCertificateSSOData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Server-specific settings for the Connection Server SAML authenticator.
      /// </summary>
      public class SAMLAuthenticatorServerDataHelper {
         /// <summary>
         /// Wraps server-specific settings. When built from a spec or info helper its keys start
         /// with "server.".
         /// </summary>
         private EvteTo.Hv.SAMLAuthenticatorServerData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public SAMLAuthenticatorServerDataHelper() : this(create(), null, null) { }
         public SAMLAuthenticatorServerDataHelper(EvteTo.Hv.SAMLAuthenticatorServerData vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// The SAML metadata for the Connection Server will be static.
         /// </summary>
         public readonly string AUTHENTICATOR_TYPE_STATIC = "STATIC";
         /// <summary>
         /// The SAML metadata for the Connection Server will be dynamic.
         /// </summary>
         public readonly string AUTHENTICATOR_TYPE_DYNAMIC = "DYNAMIC";
         public SAMLAuthenticatorServerDataHelper(EvteTo.Hv.SAMLAuthenticatorServerData vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SAMLAuthenticatorServerData.
         /// </summary>
         public static SAMLAuthenticatorServerData create() {
            // New objects default to "DYNAMIC". MetadataURL, AdministratorURL and StaticMetadata
            // stay null.
            return new SAMLAuthenticatorServerData() {
               AuthenticatorType = DEFAULT_AUTHENTICATOR_TYPE
            };
         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SAMLAuthenticatorServerData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Type of SAML metadata for generation from Connection Server.
         /// </summary>
         public string getAuthenticatorType() {
            // There is no setter for this field, so the authenticator type never enters updates
            // through this helper. It changes only on the data object itself.
            return vlsi.AuthenticatorType;
         }
         /// <summary>
         /// Location of the SAML metadata. Only valid for dynamic SAML authenticator pairs.
         /// </summary>
         public string getMetadataURL() {
            return vlsi.MetadataURL;
         }
         /// <summary>
         /// Location of the SAML metadata. Only valid for dynamic SAML authenticator pairs.
         /// </summary>
         public void setMetadataURL(string value) {
            vlsi.MetadataURL = value;
            // Example: reached through an info helper's getServerHelper(), this records
            // "server.metadataURL".
            updates[prefix + "metadataURL"] = vlsi.MetadataURL;
         }
         /// <summary>
         /// Location where an administrator can log-in using SAML.
         /// </summary>
         public string getAdministratorURL() {
            return vlsi.AdministratorURL;
         }
         /// <summary>
         /// Location where an administrator can log-in using SAML.
         /// </summary>
         public void setAdministratorURL(string value) {
            vlsi.AdministratorURL = value;
            updates[prefix + "administratorURL"] = vlsi.AdministratorURL;
         }
         /// <summary>
         /// SAML metadata in XML format.
         /// </summary>
         public string getStaticMetadata() {
            return vlsi.StaticMetadata;
         }
         /// <summary>
         /// SAML metadata in XML format.
         /// </summary>
         public void setStaticMetadata(string value) {
            vlsi.StaticMetadata = value;
            updates[prefix + "staticMetadata"] = vlsi.StaticMetadata;
         }
         /// <summary>
         /// Same string as AUTHENTICATOR_TYPE_DYNAMIC.
         /// </summary>
         public static readonly string DEFAULT_AUTHENTICATOR_TYPE = "DYNAMIC";
      }
      /// <summary>
      /// SAML authenticator pair specification.
      /// </summary>
      public class SAMLAuthenticatorSpecHelper {
         /// <summary>
         /// Wraps the spec passed to SAMLAuthenticator_Create. Its general and server helpers share
         /// this dictionary, under the prefixes "general." and "server.".
         /// </summary>
         private EvteTo.Hv.SAMLAuthenticatorSpec vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper wrappedGeneral;
         private EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper wrappedServer;
         public SAMLAuthenticatorSpecHelper() : this(create(), null, null) { }
         public SAMLAuthenticatorSpecHelper(EvteTo.Hv.SAMLAuthenticatorSpec vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// Constructs a new SAMLAuthenticatorSpecHelper with updates of the other
         /// object's pending updates of it.
         /// </summary>
         public SAMLAuthenticatorSpecHelper(EvteTo.Hv.SAMLAuthenticatorSpec vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SAMLAuthenticatorSpec.
         /// </summary>
         public static SAMLAuthenticatorSpec create() {
            // Both nested objects are created, so on a new spec getGeneralHelper and
            // getServerHelper return helpers, not null. CertificateOverride stays null.
            return new SAMLAuthenticatorSpec() {
               General = SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper.create(),
               Server = SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper.create()
            };
         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SAMLAuthenticatorSpec getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// SAML authenticator general settings.
         /// </summary>
         public EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper getGeneralHelper() {
            if (vlsi.General==null) {
               return null;
            }
            if (wrappedGeneral == null) {
               // Passes this dictionary down, so a nested setLabel("x") is recorded here as
               // "general.label" = "x".
               wrappedGeneral = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper(vlsi.General, prefix + "general.", updates);
            }
            return wrappedGeneral;
         }
         /// <summary>
         /// SAML authenticator general settings.
         /// </summary>
         public void setGeneral(EvteTo.Hv.SAMLAuthenticatorGeneralData value) {
            vlsi.General = value;
            wrappedGeneral = null;
            updates[prefix + "general"] = vlsi.General;
         }
         /// <summary>
         /// SAML authenticator general settings.
         /// </summary>
         public void setGeneralHelper(EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper value) {
            // Same order as setCertificateSSODataHelper: attach and record the object, then cache a
            // new helper over it in this dictionary.
            vlsi.General = value.getDataObject();
            updates[prefix + "general"] = vlsi.General;
            wrappedGeneral = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper(
               vlsi.General, prefix + "general.", updates);
            wrappedGeneral.setUpdates(updates);
         }
         /// <summary>
         /// SAML authenitcator server settings.
         /// </summary>
         public EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper getServerHelper() {
            if (vlsi.Server==null) {
               return null;
            }
            if (wrappedServer == null) {
               wrappedServer = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper(vlsi.Server, prefix + "server.", updates);
            }
            return wrappedServer;
         }
         /// <summary>
         /// SAML authenitcator server settings.
         /// </summary>
         public void setServer(EvteTo.Hv.SAMLAuthenticatorServerData value) {
            vlsi.Server = value;
            wrappedServer = null;
            updates[prefix + "server"] = vlsi.Server;
         }
         /// <summary>
         /// SAML authenitcator server settings.
         /// </summary>
         public void setServerHelper(EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper value) {
            // Attach and record first, then cache a new helper over the object in this dictionary.
            vlsi.Server = value.getDataObject();
            updates[prefix + "server"] = vlsi.Server;
            wrappedServer = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper(
               vlsi.Server, prefix + "server.", updates);
            wrappedServer.setUpdates(updates);
         }
         /// <summary>
         /// SAML authenticator certificate override settings.
         /// </summary>
         public EvteTo.Hv.CertificateThumbprint getCertificateOverride() {
            return vlsi.CertificateOverride;
         }
         /// <summary>
         /// SAML authenticator certificate override settings.
         /// </summary>
         public void setCertificateOverride(EvteTo.Hv.CertificateThumbprint value) {
            vlsi.CertificateOverride = value;
            // The thumbprint is recorded as one value, since it has no nested helper.
            updates[prefix + "certificateOverride"] = vlsi.CertificateOverride;
         }
      }
      /// <summary>
      /// SAML authenticator pair information.
      /// </summary>
      public class SAMLAuthenticatorInfoHelper {
         /// <summary>
         /// Wraps an object from read or from the server's list; its updates dictionary is what
         /// update sends. Nested helpers obtained from it write into the same dictionary, so all
         /// changes go out in one SAMLAuthenticator_Update call.
         /// </summary>
         private EvteTo.Hv.SAMLAuthenticatorInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper wrappedGeneral;
         private EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper wrappedServer;
         public SAMLAuthenticatorInfoHelper() : this(create(), null, null) { }
         public SAMLAuthenticatorInfoHelper(EvteTo.Hv.SAMLAuthenticatorInfo vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// Constructs a new SAMLAuthenticatorInfoHelper with updates of the other
         /// object's pending updates of it.
         /// </summary>
         public SAMLAuthenticatorInfoHelper(EvteTo.Hv.SAMLAuthenticatorInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SAMLAuthenticatorInfo.
         /// </summary>
         public static SAMLAuthenticatorInfo create() {
            // A new info object gets both nested objects with their defaults, but has no Id until
            // one is set.
            return new SAMLAuthenticatorInfo() {
               General = SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper.create(),
               Server = SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper.create()
            };
         }

         /// <summary>
         /// Builds a default object and sets Id directly rather than through setId. The id is
         /// therefore not recorded and updates stays empty. An update call then targets this id and
         /// sends only the fields changed afterwards.
         /// </summary>
         public SAMLAuthenticatorInfoHelper(EvteTo.Hv.SAMLAuthenticatorId id) : this() {

            vlsi.Id = id;
         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SAMLAuthenticatorInfo getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// SAML authenticator pair identification.
         /// </summary>
         public EvteTo.Hv.SAMLAuthenticatorId getId() {
            return vlsi.Id;
         }
         /// <summary>
         /// SAML authenticator pair identification.
         /// </summary>
         public void setId(EvteTo.Hv.SAMLAuthenticatorId value) {
            vlsi.Id = value;
            // Unlike the id constructor, this records "id" as a changed field, so it is also sent
            // in updates.
            updates[prefix + "id"] = vlsi.Id;
         }
         /// <summary>
         /// SAML authenticator pair general settings.
         /// </summary>
         public EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper getGeneralHelper() {
            if (vlsi.General==null) {
               return null;
            }
            if (wrappedGeneral == null) {
               // Example: getGeneralHelper().setDescription("x") records "general.description" =
               // "x" in this helper's dictionary.
               wrappedGeneral = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper(vlsi.General, prefix + "general.", updates);
            }
            return wrappedGeneral;
         }
         /// <summary>
         /// SAML authenticator pair general settings.
         /// </summary>
         public void setGeneral(EvteTo.Hv.SAMLAuthenticatorGeneralData value) {
            vlsi.General = value;
            wrappedGeneral = null;
            updates[prefix + "general"] = vlsi.General;
         }
         /// <summary>
         /// SAML authenticator pair general settings.
         /// </summary>
         public void setGeneralHelper(EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper value) {
            // Attach and record first, then cache a new helper over the object in this dictionary,
            // so its later changes reach update.
            vlsi.General = value.getDataObject();
            updates[prefix + "general"] = vlsi.General;
            wrappedGeneral = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorGeneralDataHelper(
               vlsi.General, prefix + "general.", updates);
            wrappedGeneral.setUpdates(updates);
         }
         /// <summary>
         /// SAML authenticator pair server-specific settings.
         /// </summary>
         public EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper getServerHelper() {
            if (vlsi.Server==null) {
               return null;
            }
            if (wrappedServer == null) {
               wrappedServer = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper(vlsi.Server, prefix + "server.", updates);
            }
            return wrappedServer;
         }
         /// <summary>
         /// SAML authenticator pair server-specific settings.
         /// </summary>
         public void setServer(EvteTo.Hv.SAMLAuthenticatorServerData value) {
            vlsi.Server = value;
            wrappedServer = null;
            updates[prefix + "server"] = vlsi.Server;
         }
         /// <summary>
         /// SAML authenticator pair server-specific settings.
         /// </summary>
         public void setServerHelper(EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper value) {
            // Same order as setGeneralHelper, under the "server" key.
            vlsi.Server = value.getDataObject();
            updates[prefix + "server"] = vlsi.Server;
            wrappedServer = new EvteTo.Hv.SAMLAuthenticatorService.SAMLAuthenticatorServerDataHelper(
               vlsi.Server, prefix + "server.", updates);
            wrappedServer.setUpdates(updates);
         }
         /// <summary>
         /// SAML authenticator certificate override settings.
         /// </summary>
         public EvteTo.Hv.CertificateThumbprint getCertificateOverride() {
            return vlsi.CertificateOverride;
         }
         /// <summary>
         /// SAML authenticator certificate override settings.
         /// </summary>
         public void setCertificateOverride(EvteTo.Hv.CertificateThumbprint value) {
            vlsi.CertificateOverride = value;
            updates[prefix + "certificateOverride"] = vlsi.CertificateOverride;
         }
      }
   }
}
