/*
 * Represents one IPsec VPN tunnel: its name and description, the peer it connects to, the peer's
 * IP and network settings, the shared secret, the encryption protocol, the MTU, the enabled flag,
 * the operational state and the error text. PopulateFromSchemaObject reads all of these from an
 * IpsecVpnTunnelType and converts the nested peer into an IpsecVpnPeer view. GetSchemaObject
 * rebuilds a new schema object from the properties and converts the peer back. IpsecVpnService
 * builds and serializes its tunnel array through these two methods.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class IpsecVpnTunnel : VCloudExtensible
    {
        private String _name;
        private String _description;
        /// <summary>
        /// Declared as the IpsecVpnPeer base type, so a view from any subclass fits here, such as
        /// IpsecVpnThirdPartyPeer through IpsecVpnUnmanagedPeer.
        /// </summary>
        private IpsecVpnPeer _ipsecVpnPeer;
        private String _peerIpAddress;
        private String _peerNetworkAddress;
        private String _peerNetworkMask;
        private String _sharedSecret;
        private String _encryptionProtocol;
        /// <summary>
        /// _mtu and _isEnabled are plain values copied with no Specified check, so whatever the
        /// schema object holds is taken as given.
        /// </summary>
        private Int32 _mtu;
        private Boolean _isEnabled;
        /// <summary>
        /// Nullable so that an operational state the server did not report can be told apart from
        /// false.
        /// </summary>
        private System.Nullable<Boolean> _isOperational;
        private String _errorDetails;

        internal IpsecVpnTunnel(IpsecVpnTunnelType schemaObject, CloudClient client)
            : base((VCloudExtensibleType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            IpsecVpnTunnelType schemaObjectTyped = (IpsecVpnTunnelType)schemaObjectData;
            this._name = schemaObjectTyped.Name;
            this._description = schemaObjectTyped.Description;
            // The nested peer is converted with the same client as the tunnel.
            this._ipsecVpnPeer = SchemaConvertable.ConvertFromSchemaObject<IpsecVpnPeer>(schemaObjectTyped.IpsecVpnPeer, client);
            this._peerIpAddress = schemaObjectTyped.PeerIpAddress;
            this._peerNetworkAddress = schemaObjectTyped.PeerNetworkAddress;
            this._peerNetworkMask = schemaObjectTyped.PeerNetworkMask;
            this._sharedSecret = schemaObjectTyped.SharedSecret;
            this._encryptionProtocol = schemaObjectTyped.EncryptionProtocol;
            this._mtu = schemaObjectTyped.Mtu;
            this._isEnabled = schemaObjectTyped.IsEnabled;
            // Only a specified value is stored; otherwise the field keeps its previous value,
            // which is null on a newly built object. For example, IsOperationalSpecified false
            // with IsOperational false leaves IsOperational null rather than false.
            if (schemaObjectTyped.IsOperationalSpecified)
            {
                this._isOperational = new System.Nullable<Boolean>(schemaObjectTyped.IsOperational);
            }
            this._errorDetails = schemaObjectTyped.ErrorDetails;
            this.AfterUpdateFromServer();
        }


        public IpsecVpnTunnel()
        {
        }

        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public String Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        public IpsecVpnPeer IpsecVpnPeer
        {
            get
            {
                return this._ipsecVpnPeer;
            }
            set
            {
                this._ipsecVpnPeer = value;
            }
        }

        public String PeerIpAddress
        {
            get
            {
                return this._peerIpAddress;
            }
            set
            {
                this._peerIpAddress = value;
            }
        }

        public String PeerNetworkAddress
        {
            get
            {
                return this._peerNetworkAddress;
            }
            set
            {
                this._peerNetworkAddress = value;
            }
        }

        public String PeerNetworkMask
        {
            get
            {
                return this._peerNetworkMask;
            }
            set
            {
                this._peerNetworkMask = value;
            }
        }

        /// <summary>
        /// Held and passed on as plain text; GetSchemaObject copies it unchanged into the schema
        /// object.
        /// </summary>
        public String SharedSecret
        {
            get
            {
                return this._sharedSecret;
            }
            set
            {
                this._sharedSecret = value;
            }
        }

        public String EncryptionProtocol
        {
            get
            {
                return this._encryptionProtocol;
            }
            set
            {
                this._encryptionProtocol = value;
            }
        }

        public Int32 Mtu
        {
            get
            {
                return this._mtu;
            }
            set
            {
                this._mtu = value;
            }
        }

        public Boolean IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                this._isEnabled = value;
            }
        }

        public System.Nullable<Boolean> IsOperational
        {
            get
            {
                return this._isOperational;
            }
            set
            {
                this._isOperational = value;
            }
        }

        public String ErrorDetails
        {
            get
            {
                return this._errorDetails;
            }
            set
            {
                this._errorDetails = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            IpsecVpnTunnelType schemaObjectTyped = new IpsecVpnTunnelType();
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObjectTyped.Name = this.Name;
            schemaObjectTyped.Description = this.Description;
            // A null peer leaves the schema peer unset, so GetSchemaObject is never called on
            // null.
            if (this.IpsecVpnPeer != null)
                schemaObjectTyped.IpsecVpnPeer = (IpsecVpnPeerType)this.IpsecVpnPeer.GetSchemaObject();
            schemaObjectTyped.PeerIpAddress = this.PeerIpAddress;
            schemaObjectTyped.PeerNetworkAddress = this.PeerNetworkAddress;
            schemaObjectTyped.PeerNetworkMask = this.PeerNetworkMask;
            schemaObjectTyped.SharedSecret = this.SharedSecret;
            schemaObjectTyped.EncryptionProtocol = this.EncryptionProtocol;
            schemaObjectTyped.Mtu = this.Mtu;
            schemaObjectTyped.IsEnabled = this.IsEnabled;
            // Mirrors the read side. Null writes IsOperationalSpecified false, so a tunnel read
            // without the value still lacks it on the way out. A value, true or false, is copied
            // with the flag set.
            if (this.IsOperational != null)
            {
                schemaObjectTyped.IsOperational = (System.Boolean)this.IsOperational;
                schemaObjectTyped.IsOperationalSpecified = true;
            }
            else
            {
                schemaObjectTyped.IsOperationalSpecified = false;
            }
            schemaObjectTyped.ErrorDetails = this.ErrorDetails;

            return (Object)schemaObjectTyped;
        }

    }
}
