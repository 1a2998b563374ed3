/*
 * Wraps the RADIUS authenticator records in helpers that record each field change in a dictionary
 * of pending updates, and forwards create, get, update, delete and list calls to the service
 * object passed in. Every helper writes its keys as its prefix plus a field name. A parent helper
 * hands its own dictionary and a dotted prefix to the child helpers it builds, so one edit such as
 * setting a primary server hostname lands in the parent's dictionary as "primaryServer.hostname".
 * The usual order is read, then edits through the helpers, then update, which turns the collected
 * entries into MapEntry values and sends them with the record's Id.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.Hv
{
    /// <summary>
    /// Holds no state of its own. The nested helpers and the operations below only meet through the
    /// updates dictionary that update reads from an info helper.
    /// </summary>
    public class RADIUSAuthenticatorService 
    {
        /// <summary>
        /// Tracks edits to the label and description of a general-data record. Each setter both
        /// changes the wrapped object and records the new value under prefix plus the field name.
        /// </summary>
        public class RADIUSAuthenticatorGeneralDataHelper {
            private RADIUSAuthenticatorGeneralData vlsi;
            /// <summary>
            /// Empty when the helper stands alone. A parent passes "general." or a longer chain, so
            /// keys nest by plain string concatenation.
            /// </summary>
            private string prefix;
            /// <summary>
            /// Public and possibly shared with a parent helper, so entries written here can belong
            /// to a larger record. An indexer write replaces any earlier value for the same key, so
            /// the last set of a field wins.
            /// </summary>
            public IDictionary<string, object> updates;
            public RADIUSAuthenticatorGeneralDataHelper() : this(create(), null, null) {}
            public RADIUSAuthenticatorGeneralDataHelper(RADIUSAuthenticatorGeneralData vlsi) : this(vlsi, null, null) {}
            /// <summary>
            /// Null prefix becomes "" and a null dictionary becomes a new empty one, so setters
            /// never fail on either. A null record is not replaced, and the first getter or setter
            /// on it would fail.
            /// </summary>
            public RADIUSAuthenticatorGeneralDataHelper(RADIUSAuthenticatorGeneralData vlsi, string prefix, IDictionary<string, object> updates) 
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            /// <summary>
            /// Builds an empty record with no fields set. The parameterless constructor uses it.
            /// </summary>
            public static RADIUSAuthenticatorGeneralData create() 
            {
                RADIUSAuthenticatorGeneralData documentObject = new RADIUSAuthenticatorGeneralData();
                return documentObject;
            }
            /// <summary>
            /// Only this helper is redirected. A child helper a parent cached earlier keeps writing
            /// to the dictionary it was given when it was built.
            /// </summary>
            public void setUpdates(IDictionary<string, object> updates) 
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            public RADIUSAuthenticatorGeneralData getDataObject() 
            {
                return vlsi;
            }
            public string getLabel() 
            {
                return vlsi.Label;
            }
            /// <summary>
            /// For example, with prefix "general." a call with "Lab" stores
            /// updates["general.label"] = "Lab". The value stored is read back from the record
            /// after assignment.
            /// </summary>
            public void setLabel(string value) {
                vlsi.Label = value;
                updates[this.prefix + "label"] = vlsi.Label;
            }
            public string getDescription() 
            {
                return vlsi.Description;
            }
            public void setDescription(string value) {
                vlsi.Description = value;
                updates[this.prefix + "description"] = vlsi.Description;
            }
        }
        /// <summary>
        /// Same recording scheme as the general helper, for one server entry: host, ports,
        /// authentication type, shared secret, timeout, attempt count and realm affixes.
        /// </summary>
        public class RADIUSAuthenticatorServerSpecHelper {
            private RADIUSAuthenticatorServerSpec vlsi;
            private string prefix;
            public IDictionary<string, object> updates;
            public RADIUSAuthenticatorServerSpecHelper() : this(create(), null, null) {}
            public RADIUSAuthenticatorServerSpecHelper(RADIUSAuthenticatorServerSpec vlsi) : this(vlsi, null, null) {}
            public RADIUSAuthenticatorServerSpecHelper(RADIUSAuthenticatorServerSpec vlsi, string prefix, IDictionary<string, object> updates) 
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            public static RADIUSAuthenticatorServerSpec create() 
            {
                RADIUSAuthenticatorServerSpec documentObject = new RADIUSAuthenticatorServerSpec();
                return documentObject;
            }
            public void setUpdates(IDictionary<string, object> updates) 
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            public RADIUSAuthenticatorServerSpec getDataObject() 
            {
                return vlsi;
            }
            public string getHostname() 
            {
                return vlsi.Hostname;
            }
            public void setHostname(string value) {
                vlsi.Hostname = value;
                updates[this.prefix + "hostname"] = vlsi.Hostname;
            }
            /// <summary>
            /// Instance fields, not static, so they are read through a helper object. Nothing in
            /// setAuthenticationType compares its argument to them, and any string is stored.
            /// </summary>
            public readonly string AUTHENTICATION_TYPE_PAP = "PAP";
            public readonly string AUTHENTICATION_TYPE_CHAP = "CHAP";
            public readonly string AUTHENTICATION_TYPE_MSCHAP1 = "MSCHAP1";
            public readonly string AUTHENTICATION_TYPE_MSCHAP2 = "MSCHAP2";
            public int getAuthenticationPort() 
            {
                return vlsi.AuthenticationPort;
            }
            public void setAuthenticationPort(int value) {
                vlsi.AuthenticationPort = value;
                updates[this.prefix + "authenticationPort"] = vlsi.AuthenticationPort;
            }
            public int getAccountingPort() 
            {
                return vlsi.AccountingPort;
            }
            /// <summary>
            /// For example, under prefix "primaryServer." a value of 1813 is recorded as
            /// updates["primaryServer.accountingPort"] = 1813.
            /// </summary>
            public void setAccountingPort(int value) {
                vlsi.AccountingPort = value;
                updates[this.prefix + "accountingPort"] = vlsi.AccountingPort;
            }
            public string getAuthenticationType() 
            {
                return vlsi.AuthenticationType;
            }
            public void setAuthenticationType(string value) {
                vlsi.AuthenticationType = value;
                updates[this.prefix + "authenticationType"] = vlsi.AuthenticationType;
            }
            public SecureString getSharedSecret() 
            {
                return vlsi.SharedSecret;
            }
            /// <summary>
            /// Recorded like any other field, so the secret object also sits in the updates
            /// dictionary that update later converts.
            /// </summary>
            public void setSharedSecret(SecureString value) {
                vlsi.SharedSecret = value;
                updates[this.prefix + "sharedSecret"] = vlsi.SharedSecret;
            }
            public int getServerTimeoutSeconds() 
            {
                return vlsi.ServerTimeoutSeconds;
            }
            public void setServerTimeoutSeconds(int value) {
                vlsi.ServerTimeoutSeconds = value;
                updates[this.prefix + "serverTimeoutSeconds"] = vlsi.ServerTimeoutSeconds;
            }
            public int getMaxAttempts() 
            {
                return vlsi.MaxAttempts;
            }
            public void setMaxAttempts(int value) {
                vlsi.MaxAttempts = value;
                updates[this.prefix + "maxAttempts"] = vlsi.MaxAttempts;
            }
            public string getRealmPrefix() 
            {
                return vlsi.RealmPrefix;
            }
            public void setRealmPrefix(string value) {
                vlsi.RealmPrefix = value;
                updates[this.prefix + "realmPrefix"] = vlsi.RealmPrefix;
            }
            public string getRealmSuffix() 
            {
                return vlsi.RealmSuffix;
            }
            public void setRealmSuffix(string value) {
                vlsi.RealmSuffix = value;
                updates[this.prefix + "realmSuffix"] = vlsi.RealmSuffix;
            }
        }
        /// <summary>
        /// Edits a spec record with nested general data and primary and secondary servers. It
        /// builds child helpers on demand that share this helper's dictionary and extend its
        /// prefix.
        /// </summary>
        public class RADIUSAuthenticatorSpecHelper {
            private RADIUSAuthenticatorSpec vlsi;
            private string prefix;
            public IDictionary<string, object> updates;
            public RADIUSAuthenticatorSpecHelper() : this(create(), null, null) {}
            public RADIUSAuthenticatorSpecHelper(RADIUSAuthenticatorSpec vlsi) : this(vlsi, null, null) {}
            public RADIUSAuthenticatorSpecHelper(RADIUSAuthenticatorSpec vlsi, string prefix, IDictionary<string, object> updates) 
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            /// <summary>
            /// Fills in General and PrimaryServer with empty records but leaves SecondaryServer
            /// unset. So on a fresh helper getSecondaryServerHelper returns null until a secondary
            /// server is assigned.
            /// </summary>
            public static RADIUSAuthenticatorSpec create() 
            {
                RADIUSAuthenticatorSpec documentObject = new RADIUSAuthenticatorSpec();
                documentObject.General = RADIUSAuthenticatorGeneralDataHelper.create();
                documentObject.PrimaryServer = RADIUSAuthenticatorServerSpecHelper.create();
                return documentObject;
            }
            public void setUpdates(IDictionary<string, object> updates) 
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            public RADIUSAuthenticatorSpec getDataObject() 
            {
                return vlsi;
            }
            /// <summary>
            /// Cached child helper. It is rebuilt whenever the General record is replaced, so it
            /// never wraps a stale object.
            /// </summary>
            private RADIUSAuthenticatorGeneralDataHelper wrappedGeneral;
            /// <summary>
            /// Returns null when there is no general record. Callers must check before chaining
            /// setters.
            /// </summary>
            public RADIUSAuthenticatorGeneralDataHelper getGeneralHelper() {
                if (vlsi.General == null) {
                    return null;
                }
                // The cache is cleared by setGeneral, so after replacing the record with a raw
                // object this returns a new helper wrapping the new object.
                if (wrappedGeneral == null) {
                    wrappedGeneral = new RADIUSAuthenticatorGeneralDataHelper(vlsi.General, prefix + "general.", updates);
                }
                return wrappedGeneral;
            }
            /// <summary>
            /// Records the whole object under "general". Later edits through a fresh child helper
            /// add separate "general.label"-style keys, and both kinds of entry stay in the
            /// dictionary.
            /// </summary>
            public void setGeneral(RADIUSAuthenticatorGeneralData value) {
                vlsi.General = value;
                wrappedGeneral = null;
                updates[this.prefix + "general"] = vlsi.General;
            }
            /// <summary>
            /// Adopts only the data object of the passed helper. Edits already recorded in that
            /// helper's dictionary are not copied over.
            /// </summary>
            public void setGeneralHelper(RADIUSAuthenticatorGeneralDataHelper value) {
                vlsi.General = value.getDataObject();
                updates[this.prefix + "general"] = vlsi.General;
                wrappedGeneral = new RADIUSAuthenticatorGeneralDataHelper(
                   vlsi.General, prefix + "general.", updates);
                // The cached helper is a new one over the object, so its keys start with
                // "general."; the supplied helper keeps its own dictionary.
                wrappedGeneral.setUpdates(updates);
            }
            private RADIUSAuthenticatorServerSpecHelper wrappedPrimaryServer;
            /// <summary>
            /// On first use it builds a child with prefix + "primaryServer.". With an empty prefix,
            /// setHostname("h") on it records "primaryServer.hostname".
            /// </summary>
            public RADIUSAuthenticatorServerSpecHelper getPrimaryServerHelper() {
                if (vlsi.PrimaryServer == null) {
                    return null;
                }
                if (wrappedPrimaryServer == null) {
                    wrappedPrimaryServer = new RADIUSAuthenticatorServerSpecHelper(vlsi.PrimaryServer, prefix + "primaryServer.", updates);
                }
                return wrappedPrimaryServer;
            }
            /// <summary>
            /// Clearing the cache makes the next getPrimaryServerHelper wrap the new object.
            /// Passing null makes that getter return null.
            /// </summary>
            public void setPrimaryServer(RADIUSAuthenticatorServerSpec value) {
                vlsi.PrimaryServer = value;
                wrappedPrimaryServer = null;
                updates[this.prefix + "primaryServer"] = vlsi.PrimaryServer;
            }
            /// <summary>
            /// Mirrors setGeneralHelper: the whole server object is recorded under "primaryServer",
            /// and a new cached child over it writes into this helper's dictionary.
            /// </summary>
            public void setPrimaryServerHelper(RADIUSAuthenticatorServerSpecHelper value) {
                vlsi.PrimaryServer = value.getDataObject();
                updates[this.prefix + "primaryServer"] = vlsi.PrimaryServer;
                wrappedPrimaryServer = new RADIUSAuthenticatorServerSpecHelper(
                   vlsi.PrimaryServer, prefix + "primaryServer.", updates);
                wrappedPrimaryServer.setUpdates(updates);
            }
            private RADIUSAuthenticatorServerSpecHelper wrappedSecondaryServer;
            /// <summary>
            /// Null until setSecondaryServer or setSecondaryServerHelper supplies a record, because
            /// create does not build one.
            /// </summary>
            public RADIUSAuthenticatorServerSpecHelper getSecondaryServerHelper() {
                if (vlsi.SecondaryServer == null) {
                    return null;
                }
                if (wrappedSecondaryServer == null) {
                    wrappedSecondaryServer = new RADIUSAuthenticatorServerSpecHelper(vlsi.SecondaryServer, prefix + "secondaryServer.", updates);
                }
                return wrappedSecondaryServer;
            }
            /// <summary>
            /// Records the object under "secondaryServer" and drops the cached child helper.
            /// </summary>
            public void setSecondaryServer(RADIUSAuthenticatorServerSpec value) {
                vlsi.SecondaryServer = value;
                wrappedSecondaryServer = null;
                updates[this.prefix + "secondaryServer"] = vlsi.SecondaryServer;
            }
            /// <summary>
            /// Only the data object of the argument is taken. Its recorded updates stay in its own
            /// dictionary.
            /// </summary>
            public void setSecondaryServerHelper(RADIUSAuthenticatorServerSpecHelper value) {
                vlsi.SecondaryServer = value.getDataObject();
                updates[this.prefix + "secondaryServer"] = vlsi.SecondaryServer;
                wrappedSecondaryServer = new RADIUSAuthenticatorServerSpecHelper(
                   vlsi.SecondaryServer, prefix + "secondaryServer.", updates);
                wrappedSecondaryServer.setUpdates(updates);
            }
        }
        /// <summary>
        /// Same structure as the spec helper, plus an Id. update in the service reads the Id to
        /// address the record.
        /// </summary>
        public class RADIUSAuthenticatorInfoHelper {
            private RADIUSAuthenticatorInfo vlsi;
            private string prefix;
            public IDictionary<string, object> updates;
            public RADIUSAuthenticatorInfoHelper() : this(create(), null, null) {}
            public RADIUSAuthenticatorInfoHelper(RADIUSAuthenticatorInfo vlsi) : this(vlsi, null, null) {}
            public RADIUSAuthenticatorInfoHelper(RADIUSAuthenticatorInfo vlsi, string prefix, IDictionary<string, object> updates) 
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            /// <summary>
            /// Like the spec's create, it fills General and PrimaryServer but not SecondaryServer,
            /// and it leaves Id unset.
            /// </summary>
            public static RADIUSAuthenticatorInfo create() 
            {
                RADIUSAuthenticatorInfo documentObject = new RADIUSAuthenticatorInfo();
                documentObject.General = RADIUSAuthenticatorGeneralDataHelper.create();
                documentObject.PrimaryServer = RADIUSAuthenticatorServerSpecHelper.create();
                return documentObject;
            }
            /// <summary>
            /// Runs the parameterless constructor first, so the defaults from create exist. The Id
            /// is then set directly and no update entry is recorded for it.
            /// </summary>
            public RADIUSAuthenticatorInfoHelper(RADIUSAuthenticatorId id) : this() {
                vlsi.Id = id;
            }
            public void setUpdates(IDictionary<string, object> updates) 
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
            public RADIUSAuthenticatorInfo getDataObject() 
            {
                return vlsi;
            }
            public RADIUSAuthenticatorId getId() 
            {
                return vlsi.Id;
            }
            /// <summary>
            /// Unlike the constructor, this records an "id" entry, which update would then send
            /// along with the other changes.
            /// </summary>
            public void setId(RADIUSAuthenticatorId value) {
                vlsi.Id = value;
                updates[this.prefix + "id"] = vlsi.Id;
            }
            private RADIUSAuthenticatorGeneralDataHelper wrappedGeneral;
            /// <summary>
            /// Same caching rule as in the spec helper. The child is built with prefix + "general."
            /// and this helper's dictionary on first call.
            /// </summary>
            public RADIUSAuthenticatorGeneralDataHelper getGeneralHelper() {
                if (vlsi.General == null) {
                    return null;
                }
                if (wrappedGeneral == null) {
                    wrappedGeneral = new RADIUSAuthenticatorGeneralDataHelper(vlsi.General, prefix + "general.", updates);
                }
                return wrappedGeneral;
            }
            public void setGeneral(RADIUSAuthenticatorGeneralData value) {
                vlsi.General = value;
                wrappedGeneral = null;
                updates[this.prefix + "general"] = vlsi.General;
            }
            public void setGeneralHelper(RADIUSAuthenticatorGeneralDataHelper value) {
                vlsi.General = value.getDataObject();
                updates[this.prefix + "general"] = vlsi.General;
                wrappedGeneral = new RADIUSAuthenticatorGeneralDataHelper(
                   vlsi.General, prefix + "general.", updates);
                wrappedGeneral.setUpdates(updates);
            }
            private RADIUSAuthenticatorServerSpecHelper wrappedPrimaryServer;
            /// <summary>
            /// Cached child for the primary server. It is reset by setPrimaryServer and replaced by
            /// setPrimaryServerHelper.
            /// </summary>
            public RADIUSAuthenticatorServerSpecHelper getPrimaryServerHelper() {
                if (vlsi.PrimaryServer == null) {
                    return null;
                }
                if (wrappedPrimaryServer == null) {
                    wrappedPrimaryServer = new RADIUSAuthenticatorServerSpecHelper(vlsi.PrimaryServer, prefix + "primaryServer.", updates);
                }
                return wrappedPrimaryServer;
            }
            public void setPrimaryServer(RADIUSAuthenticatorServerSpec value) {
                vlsi.PrimaryServer = value;
                wrappedPrimaryServer = null;
                updates[this.prefix + "primaryServer"] = vlsi.PrimaryServer;
            }
            public void setPrimaryServerHelper(RADIUSAuthenticatorServerSpecHelper value) {
                vlsi.PrimaryServer = value.getDataObject();
                updates[this.prefix + "primaryServer"] = vlsi.PrimaryServer;
                wrappedPrimaryServer = new RADIUSAuthenticatorServerSpecHelper(
                   vlsi.PrimaryServer, prefix + "primaryServer.", updates);
                wrappedPrimaryServer.setUpdates(updates);
            }
            private RADIUSAuthenticatorServerSpecHelper wrappedSecondaryServer;
            /// <summary>
            /// Returns null unless a secondary server was read from the service or set since
            /// construction.
            /// </summary>
            public RADIUSAuthenticatorServerSpecHelper getSecondaryServerHelper() {
                if (vlsi.SecondaryServer == null) {
                    return null;
                }
                if (wrappedSecondaryServer == null) {
                    wrappedSecondaryServer = new RADIUSAuthenticatorServerSpecHelper(vlsi.SecondaryServer, prefix + "secondaryServer.", updates);
                }
                return wrappedSecondaryServer;
            }
            public void setSecondaryServer(RADIUSAuthenticatorServerSpec value) {
                vlsi.SecondaryServer = value;
                wrappedSecondaryServer = null;
                updates[this.prefix + "secondaryServer"] = vlsi.SecondaryServer;
            }
            public void setSecondaryServerHelper(RADIUSAuthenticatorServerSpecHelper value) {
                vlsi.SecondaryServer = value.getDataObject();
                updates[this.prefix + "secondaryServer"] = vlsi.SecondaryServer;
                wrappedSecondaryServer = new RADIUSAuthenticatorServerSpecHelper(
                   vlsi.SecondaryServer, prefix + "secondaryServer.", updates);
                wrappedSecondaryServer.setUpdates(updates);
            }
        }
        // Service operations.
        public RADIUSAuthenticatorGeneralDataHelper getRADIUSAuthenticatorGeneralDataHelper() 
        {
            // Each factory returns a new helper over a default record, with an empty prefix and
            // its own empty dictionary.
            return new RADIUSAuthenticatorGeneralDataHelper();
        }
        public RADIUSAuthenticatorServerSpecHelper getRADIUSAuthenticatorServerSpecHelper() 
        {
            return new RADIUSAuthenticatorServerSpecHelper();
        }
        public RADIUSAuthenticatorSpecHelper getRADIUSAuthenticatorSpecHelper() 
        {
            return new RADIUSAuthenticatorSpecHelper();
        }
        public RADIUSAuthenticatorInfoHelper getRADIUSAuthenticatorInfoHelper() 
        {
            return new RADIUSAuthenticatorInfoHelper();
        }
        /// <summary>
        /// Fetches one record through RADIUSAuthenticator_Get and wraps it in a helper with an
        /// empty prefix and dictionary. Only edits made after reading become pending updates.
        /// </summary>
        public RADIUSAuthenticatorInfoHelper read(Services service, RADIUSAuthenticatorId entityId)
        {
            RADIUSAuthenticatorInfo info = RADIUSAuthenticator_Get(
                    service,
                    entityId
                );
            // A null result from the service becomes a null helper rather than an exception, so
            // callers must check it.
            if (info == null) {
               return null;
            }
            return (new RADIUSAuthenticatorInfoHelper(info));
        }
        /// <summary>
        /// Sends only the recorded changes, not the whole record. The Id comes from the wrapped
        /// object, so it must be set, either from read or from the id constructor.
        /// </summary>
        public void update(Services service, RADIUSAuthenticatorInfoHelper client)
        {
            // With no recorded edits the service is not called at all.
            if (client.updates.Count != 0) {
                // Converts the key-to-value dictionary, with dotted keys for nested fields, into
                // the MapEntry array the service expects.
                MapEntry[] updates = ClientUtils.getUpdates(client.updates);
                // The client's dictionary is not cleared afterwards. A second call without new
                // edits sends the same entries again.
                RADIUSAuthenticator_Update(
                    service,
                    client.getDataObject().Id,
                    updates
                );
            }
        }
        /// <summary>
        /// Passes the spec straight to the service's RADIUSAuthenticator member and returns the Id
        /// it gives back.
        /// </summary>
        public RADIUSAuthenticatorId RADIUSAuthenticator_Create(
            Services service,
            RADIUSAuthenticatorSpec spec
        ) {
            return service.RADIUSAuthenticator.RADIUSAuthenticator_Create(
                        spec
                    );
        }
        /// <summary>
        /// Plain pass-through. read builds on it and turns its result into a helper.
        /// </summary>
        public RADIUSAuthenticatorInfo RADIUSAuthenticator_Get(
            Services service,
            RADIUSAuthenticatorId id
        ) {
            return service.RADIUSAuthenticator.RADIUSAuthenticator_Get(
                        id
                    );
        }
        /// <summary>
        /// Pass-through used by update once the dictionary has been turned into MapEntry values.
        /// </summary>
        public void RADIUSAuthenticator_Update(
            Services service,
            RADIUSAuthenticatorId id,
            MapEntry[] updates
        ) {
            service.RADIUSAuthenticator.RADIUSAuthenticator_Update(
                        id,
                        updates
                    );
        }
        /// <summary>
        /// Forwards the Id to the service and returns nothing. Helpers already built for that
        /// record are not touched.
        /// </summary>
        public void RADIUSAuthenticator_Delete(
            Services service,
            RADIUSAuthenticatorId id
        ) {
            service.RADIUSAuthenticator.RADIUSAuthenticator_Delete(
                        id
                    );
        }
        /// <summary>
        /// Returns the service's array as is, with no helpers wrapped around the entries.
        /// </summary>
        public RADIUSAuthenticatorInfo[] RADIUSAuthenticator_List(
            Services service
        ) {
            return service.RADIUSAuthenticator.RADIUSAuthenticator_List();
        }
        // Managed Object Reference
        public ManagedObjectReference getMob() {
            // Builds a new reference on each call, with Type and Value both set to the same fixed
            // string and no per-record Id.
            return new ManagedObjectReference {
                Type = "RADIUSAuthenticator",
                Value = "RADIUSAuthenticator"
            };
        }
    }
}
