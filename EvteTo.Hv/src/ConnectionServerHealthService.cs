/*
 * Exposes connection server health queries and helpers that build health records while logging
 * which fields changed. ConnectionServerHealth_Get and ConnectionServerHealth_List forward to the
 * ConnectionServerHealth interface of a Services object, and getMob names that target with type
 * and value "ConnectionServerHealth". Each helper wraps one data object; setters write a field and
 * record its value in an updates map under prefix plus field name. The info helper hands out
 * nested helpers for its connection data and certificate health that share its map and extend its
 * prefix, so one map collects changes to the record and its parts, ready for
 * ClientUtils.getUpdates.
 */
namespace EvteTo.Hv {
    using System;
    using System.Collections.Generic;
    using System.Collections;

    public class ConnectionServerHealthService
    {
        /// <summary>
        /// The returned helper stands alone: new empty object, empty prefix, its own map, and no
        /// link to any info helper.
        /// </summary>
        public ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper getConnectionServerHealthConnectionDataHelper()
        {
            return new ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper();
        }

        /// <summary>
        /// The returned helper wraps an info object whose ConnectionData and CertificateHealth are
        /// already created, so both nested helper getters return non-null helpers.
        /// </summary>
        public ConnectionServerHealthService.ConnectionServerHealthInfoHelper getConnectionServerHealthInfoHelper()
        {
            return new ConnectionServerHealthService.ConnectionServerHealthInfoHelper();
        }

        public ConnectionServerHealthInfo ConnectionServerHealth_Get(Services service, ConnectionServerId id)
        {
            return service.ConnectionServerHealth.ConnectionServerHealth_Get(id);
        }

        public ConnectionServerHealthInfo[] ConnectionServerHealth_List(Services service)
        {
            // Returns the remote interface's array as is, with no filtering or sorting here.
            return service.ConnectionServerHealth.ConnectionServerHealth_List();
        }

        public ManagedObjectReference getMob()
        {
            return new ManagedObjectReference { Type = "ConnectionServerHealth", Value = "ConnectionServerHealth"};
        }
        public class ConnectionServerHealthConnectionDataHelper
        {
            /// <summary>
            /// When built by an info helper this is the same instance the info object holds, so
            /// setters here change the parent record too.
            /// </summary>
            private ConnectionServerHealthConnectionData vlsi;
            /// <summary>
            /// Empty for a standalone helper; the parent's prefix followed by "connectionData."
            /// when created by an info helper.
            /// </summary>
            private System.String prefix;
            /// <summary>
            /// Shared with the parent info helper when nested, so keys written here appear in the
            /// parent's map.
            /// </summary>
            public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
            public ConnectionServerHealthConnectionDataHelper(): this(create(), null, null) {}
            public ConnectionServerHealthConnectionDataHelper(ConnectionServerHealthConnectionData vlsi): this(vlsi, null, null) {}

            public ConnectionServerHealthConnectionDataHelper(ConnectionServerHealthConnectionData vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
            }

            public static ConnectionServerHealthConnectionData create()
            {
                ConnectionServerHealthConnectionData result = new ConnectionServerHealthConnectionData();
                return result;
            }

            public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
               this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
            }
            public ConnectionServerHealthConnectionData getDataObject() {
               return vlsi;
            }

            public System.Int32 getNumConnections() {
               return vlsi.NumConnections;
            }
            public void setNumConnections(System.Int32 value) {
               vlsi.NumConnections = value;
               // With prefix "connectionData." and value 5 this stores key
               // "connectionData.numConnections" mapped to 5.
               updates[prefix + "numConnections"] = vlsi.NumConnections;
            }

            public System.Int32 getNumConnectionsHigh() {
               return vlsi.NumConnectionsHigh;
            }
            public void setNumConnectionsHigh(System.Int32 value) {
               vlsi.NumConnectionsHigh = value;
               updates[prefix + "numConnectionsHigh"] = vlsi.NumConnectionsHigh;
            }

            public System.Int32 getNumViewComposerConnections() {
               return vlsi.NumViewComposerConnections;
            }
            public void setNumViewComposerConnections(System.Int32 value) {
               vlsi.NumViewComposerConnections = value;
               updates[prefix + "numViewComposerConnections"] = vlsi.NumViewComposerConnections;
            }

            public System.Int32 getNumViewComposerConnectionsHigh() {
               return vlsi.NumViewComposerConnectionsHigh;
            }
            public void setNumViewComposerConnectionsHigh(System.Int32 value) {
               vlsi.NumViewComposerConnectionsHigh = value;
               updates[prefix + "numViewComposerConnectionsHigh"] = vlsi.NumViewComposerConnectionsHigh;
            }

            public System.Int32 getNumTunneledSessions() {
               return vlsi.NumTunneledSessions;
            }
            public void setNumTunneledSessions(System.Int32 value) {
               vlsi.NumTunneledSessions = value;
               updates[prefix + "numTunneledSessions"] = vlsi.NumTunneledSessions;
            }

            public System.Int32 getNumPSGSessions() {
               return vlsi.NumPSGSessions;
            }
            public void setNumPSGSessions(System.Int32 value) {
               vlsi.NumPSGSessions = value;
               updates[prefix + "numPSGSessions"] = vlsi.NumPSGSessions;
            }
        }
        /// <summary>
        /// Follows the same prefix-and-map scheme as the connection data helper, plus lazily built
        /// nested helpers for the record's two compound fields.
        /// </summary>
        public class ConnectionServerHealthInfoHelper
        {
            private ConnectionServerHealthInfo vlsi;
            private System.String prefix;
            public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
            /// <summary>
            /// Null until the matching getter first builds them; the matching setters reset or
            /// replace them.
            /// </summary>
            private ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper wrappedConnectionData;
            private CertificateHealthDataHelper wrappedCertificateHealth;

            public ConnectionServerHealthInfoHelper(): this(create(), null, null) {}
            public ConnectionServerHealthInfoHelper(ConnectionServerHealthInfo vlsi): this(vlsi, null, null) {}
            /// <summary>
            /// These status strings are instance fields; setStatus does not check its value against
            /// them.
            /// </summary>
            public readonly string STATUS_OK = "OK";
            public readonly string STATUS_NOT_RESPONDING = "NOT_RESPONDING";
            public readonly string STATUS_UNKNOWN = "UNKNOWN";

            /// <summary>
            /// Only the parameterless constructor fills the nested objects; an info passed here is
            /// used as is, so its nested parts may be null.
            /// </summary>
            public ConnectionServerHealthInfoHelper(ConnectionServerHealthInfo vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
            }

            public static ConnectionServerHealthInfo create()
            {
                // ConnectionData comes from the other helper's create and CertificateHealth from a
                // plain new CertificateHealthData.
                return new ConnectionServerHealthInfo { ConnectionData = ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper.create(), CertificateHealth = new CertificateHealthData() };
            }

            /// <summary>
            /// Affects this helper only; nested helpers already cached keep the map they were built
            /// with and go on writing there.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
               this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
            }
            public ConnectionServerHealthInfo getDataObject() {
               return vlsi;
            }

            public ConnectionServerId getId() {
               return vlsi.Id;
            }
            public void setId(ConnectionServerId value) {
               vlsi.Id = value;
               updates[prefix + "id"] = vlsi.Id;
            }

            public System.String getName() {
               return vlsi.Name;
            }
            public void setName(System.String value) {
               vlsi.Name = value;
               updates[prefix + "name"] = vlsi.Name;
            }

            public System.String getStatus() {
               return vlsi.Status;
            }
            public void setStatus(System.String value) {
               vlsi.Status = value;
               updates[prefix + "status"] = vlsi.Status;
            }

            public System.String getVersion() {
               return vlsi.Version;
            }
            public void setVersion(System.String value) {
               vlsi.Version = value;
               updates[prefix + "version"] = vlsi.Version;
            }

            public System.String getBuild() {
               return vlsi.Build;
            }
            public void setBuild(System.String value) {
               vlsi.Build = value;
               updates[prefix + "build"] = vlsi.Build;
            }

            public ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper getConnectionDataHelper() {
               // Returns null rather than creating an object when the record has no connection
               // data, so setConnectionData must come first in that case.
               if (vlsi.ConnectionData == null) {
                  return null;
               }
               // setConnectionData drops the cached helper when it replaces the object, so the
               // next call wraps the new object.
               if (wrappedConnectionData == null) {
                  // With an empty prefix, a later setNumConnections(3) on this helper records
                  // "connectionData.numConnections" = 3 in the parent's map.
                  wrappedConnectionData = new ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper(vlsi.ConnectionData, prefix + "connectionData.", updates);
               }
               return wrappedConnectionData;
            }
            public void setConnectionData(ConnectionServerHealthConnectionData value) {
               vlsi.ConnectionData = value;
               wrappedConnectionData = null;
               // Records the whole object under "connectionData"; ClientUtils.getUpdates then
               // drops any "connectionData." keys in the same map because this entry covers them.
               updates[prefix + "connectionData"] = vlsi.ConnectionData;
            }
            /// <summary>
            /// Adopts the given helper's object and caches a new helper over it under
            /// "connectionData." on this map. Edits made through the given helper change that
            /// object.
            /// </summary>
            public void setConnectionDataHelper(ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper value) {
               // A null value throws here, before the record or the map is changed.
               vlsi.ConnectionData = value.getDataObject();
               updates[prefix + "connectionData"] = vlsi.ConnectionData;
               // The cache holds a new helper rather than value, so value keeps writing to its own
               // map under its own prefix.
               wrappedConnectionData = new ConnectionServerHealthService.ConnectionServerHealthConnectionDataHelper(
                  vlsi.ConnectionData, prefix + "connectionData.", updates);
               wrappedConnectionData.setUpdates(updates);
            }

            public System.Boolean getDefaultCertificate() {
               return vlsi.DefaultCertificate;
            }
            public void setDefaultCertificate(System.Boolean value) {
               vlsi.DefaultCertificate = value;
               updates[prefix + "defaultCertificate"] = vlsi.DefaultCertificate;
            }

            public CertificateHealthDataHelper getCertificateHealthHelper() {
               // Returns null when the record has no certificate health, in the same way as
               // getConnectionDataHelper.
               if (vlsi.CertificateHealth == null) {
                  return null;
               }
               if (wrappedCertificateHealth == null) {
                  // Built with "certificateHealth." appended to this helper's prefix and with the
                  // same map, so its keys land beside this helper's own.
                  wrappedCertificateHealth = new CertificateHealthDataHelper(vlsi.CertificateHealth, prefix + "certificateHealth.", updates);
               }
               return wrappedCertificateHealth;
            }
            public void setCertificateHealth(CertificateHealthData value) {
               vlsi.CertificateHealth = value;
               // Dropping the cache makes the next getCertificateHealthHelper wrap the new object
               // instead of the replaced one.
               wrappedCertificateHealth = null;
               updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
            }
            /// <summary>
            /// Adopts the given helper's object and caches a new helper over it under
            /// "certificateHealth.". Throws if value is null, because getDataObject is called on
            /// it.
            /// </summary>
            public void setCertificateHealthHelper(CertificateHealthDataHelper value) {
               vlsi.CertificateHealth = value.getDataObject();
               // The adopted object is recorded under "certificateHealth" before the new helper is
               // built, so later field edits through that helper add dotted keys that getUpdates
               // drops in favour of this entry.
               updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
               wrappedCertificateHealth = new CertificateHealthDataHelper(
                  vlsi.CertificateHealth, prefix + "certificateHealth.", updates);
               wrappedCertificateHealth.setUpdates(updates);
            }
        }
    }
}
