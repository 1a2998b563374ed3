/*
 * Wraps a remote certificate call and offers a helper that builds a ServerSpec while recording
 * which fields were set. Certificate_Validate hands the spec to the Certificate interface of the
 * given Services object and returns its result, and getMob names that target with type and value
 * "Certificate". ServerSpecHelper holds one ServerSpec; each setter writes the field, then stores
 * the value read back from the object in the updates map under prefix plus the field name, so the
 * map gains one key per field set through the helper.
 */
namespace EvteTo.Hv {
    using System;
    using System.Collections.Generic;
    using System.Collections;

    public class CertificateService
    {
        /// <summary>
        /// Each call returns a new helper over a new empty ServerSpec, with an empty prefix and its
        /// own updates map.
        /// </summary>
        public CertificateService.ServerSpecHelper getServerSpecHelper()
        {
            return new CertificateService.ServerSpecHelper();
        }

        /// <summary>
        /// spec is typed Object and passed on unchanged; nothing here checks it or catches what the
        /// call throws.
        /// </summary>
        public CertificateData Certificate_Validate(Services service, Object spec)
        {
            return service.Certificate.Certificate_Validate(spec);
        }

        public ManagedObjectReference getMob()
        {
            return new ManagedObjectReference { Type = "Certificate", Value = "Certificate"};
        }
        public class ServerSpecHelper
        {
            /// <summary>
            /// Getters read this object directly and setters change it in place, so a caller
            /// holding getDataObject sees every change.
            /// </summary>
            private ServerSpec vlsi;
            private System.String prefix;
            public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
            public ServerSpecHelper(): this(create(), null, null) {}
            public ServerSpecHelper(ServerSpec vlsi): this(vlsi, null, null) {}
            /// <summary>
            /// These are instance fields, not constants; setServerType accepts any string and does
            /// not check it against them.
            /// </summary>
            public readonly string SERVER_TYPE_VIRTUAL_CENTER = "VIRTUAL_CENTER";
            public readonly string SERVER_TYPE_VIEW_COMPOSER = "VIEW_COMPOSER";

            public ServerSpecHelper(ServerSpec vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
            }

            public static ServerSpec create()
            {
                ServerSpec result = new ServerSpec();
                return result;
            }

            /// <summary>
            /// Replaces the map; keys already recorded in the old map are not carried over.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
               this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
            }
            public ServerSpec getDataObject() {
               return vlsi;
            }

            public System.String getServerName() {
               return vlsi.ServerName;
            }
            public void setServerName(System.String value) {
               vlsi.ServerName = value;
               // With an empty prefix this stores key "serverName"; setting the field again
               // overwrites that key, so the map keeps only the last value.
               updates[prefix + "serverName"] = vlsi.ServerName;
            }

            public System.Int32 getPort() {
               return vlsi.Port;
            }
            public void setPort(System.Int32 value) {
               vlsi.Port = value;
               updates[prefix + "port"] = vlsi.Port;
            }

            public System.Boolean getUseSSL() {
               return vlsi.UseSSL;
            }
            public void setUseSSL(System.Boolean value) {
               vlsi.UseSSL = value;
               updates[prefix + "useSSL"] = vlsi.UseSSL;
            }

            public System.String getUserName() {
               return vlsi.UserName;
            }
            public void setUserName(System.String value) {
               vlsi.UserName = value;
               updates[prefix + "userName"] = vlsi.UserName;
            }

            public SecureString getPassword() {
               return vlsi.Password;
            }
            public void setPassword(SecureString value) {
               vlsi.Password = value;
               updates[prefix + "password"] = vlsi.Password;
            }

            public System.String getServerType() {
               return vlsi.ServerType;
            }
            public void setServerType(System.String value) {
               vlsi.ServerType = value;
               updates[prefix + "serverType"] = vlsi.ServerType;
            }
        }
    }
}
