/*
 * Wraps one IPsec VPN tunnel of a gateway as an editable object that converts to and from its
 * schema type. The internal constructor hands a schema object to PopulateFromSchemaObject, which
 * lets the base class fill the shared parts, copies each field, converts the nested peer and
 * subnet objects through SchemaConvertable, and then calls AfterUpdateFromServer. GetSchemaObject
 * goes the other way: it builds a fresh schema object from the current property values, including
 * the extension data held by the base class. Optional scalar values are held in nullable fields
 * and mapped to the schema's paired Specified flags in both directions.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views {
   public class GatewayIpsecVpnTunnel : VCloudExtensible {
      private string _name;
      private string _description;
      private IpsecVpnPeer _ipsecVpnPeer;
      private string _peerIpAddress;
      private string _peerId;
      private string _localIpAddress;
      private string _localId;
      private IpsecVpnSubnet[] _localSubnet;
      private IpsecVpnSubnet[] _peerSubnet;
      private string _sharedSecret;
      private Nullable<bool> _sharedSecretEncrypted;
      private string _encryptionProtocol;
      private Nullable<int> _mtu;
      private Nullable<bool> _isEnabled;
      private Nullable<bool> _isOperational;
      private string _errorDetails;
      /// <summary>
      /// Used when a schema object is received. All state is filled through
      /// PopulateFromSchemaObject, so construction and later refreshes take the same path.
      /// </summary>
      internal GatewayIpsecVpnTunnel(Schema.GatewayIpsecVpnTunnelType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject,client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         // The base call runs first, so the shared extensible data is in place before the tunnel's
         // own fields are copied.
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast throws InvalidCastException if any other schema type is passed in.
         Schema.GatewayIpsecVpnTunnelType schemaObject = (Schema.GatewayIpsecVpnTunnelType) schemaObjectData;
         this._name = schemaObject.Name;
         this._description = schemaObject.Description;
         this._ipsecVpnPeer = SchemaConvertable.ConvertFromSchemaObject<IpsecVpnPeer>(schemaObject.IpsecVpnPeer, client);
         this._peerIpAddress = schemaObject.PeerIpAddress;
         this._peerId = schemaObject.PeerId;
         this._localIpAddress = schemaObject.LocalIpAddress;
         this._localId = schemaObject.LocalId;
         // When the schema array is null, _localSubnet is not touched and keeps whatever it held
         // before. Otherwise a new array of the same length is built and filled index by index, so
         // three schema subnets give three converted subnets in the same order.
         if (schemaObject.LocalSubnet != null) {
            this._localSubnet = new IpsecVpnSubnet[schemaObject.LocalSubnet.Length];
            for (int i = 0; i < schemaObject.LocalSubnet.Length; i++) {
               this._localSubnet[i] = SchemaConvertable.ConvertFromSchemaObject<IpsecVpnSubnet>(schemaObject.LocalSubnet[i], client);
            }
         }
         // The same rule as for the local subnets applies: a null PeerSubnet leaves the current
         // field as it is.
         if (schemaObject.PeerSubnet != null) {
            this._peerSubnet = new IpsecVpnSubnet[schemaObject.PeerSubnet.Length];
            for (int i = 0; i < schemaObject.PeerSubnet.Length; i++) {
               this._peerSubnet[i] = SchemaConvertable.ConvertFromSchemaObject<IpsecVpnSubnet>(schemaObject.PeerSubnet[i], client);
            }
         }
         this._sharedSecret = schemaObject.SharedSecret;
         // Each optional scalar is copied only when its Specified flag is true. With the flag
         // false, the nullable field keeps its prior value, which is null on a newly constructed
         // object.
         if (schemaObject.SharedSecretEncryptedSpecified) {
            this._sharedSecretEncrypted = schemaObject.SharedSecretEncrypted;
         }
         this._encryptionProtocol = schemaObject.EncryptionProtocol;
         if (schemaObject.MtuSpecified) {
            this._mtu = schemaObject.Mtu;
         }
         if (schemaObject.IsEnabledSpecified) {
            this._isEnabled = schemaObject.IsEnabled;
         }
         if (schemaObject.IsOperationalSpecified) {
            this._isOperational = schemaObject.IsOperational;
         }
         this._errorDetails = schemaObject.ErrorDetails;
         // Called last, after every field holds the server's values.
         this.AfterUpdateFromServer();
      }

      /// <summary>
      /// Leaves every field null, so a tunnel built here and passed straight to GetSchemaObject
      /// carries no peer, no subnets and no Specified flags set to true.
      /// </summary>
      public GatewayIpsecVpnTunnel() {
      }

      public string Name {
         get {
            return this._name;
         }
         set {
            this._name = value;
         }
     }

      public string Description {
         get {
            return this._description;
         }
         set {
            this._description = value;
         }
     }

      public IpsecVpnPeer IpsecVpnPeer {
         get {
            return this._ipsecVpnPeer;
         }
         set {
            this._ipsecVpnPeer = value;
         }
     }

      public string PeerIpAddress {
         get {
            return this._peerIpAddress;
         }
         set {
            this._peerIpAddress = value;
         }
     }

      public string PeerId {
         get {
            return this._peerId;
         }
         set {
            this._peerId = value;
         }
     }

      public string LocalIpAddress {
         get {
            return this._localIpAddress;
         }
         set {
            this._localIpAddress = value;
         }
     }

      public string LocalId {
         get {
            return this._localId;
         }
         set {
            this._localId = value;
         }
     }

      /// <summary>
      /// The getter and setter hand over the array reference itself, so changing its elements
      /// changes what GetSchemaObject will emit.
      /// </summary>
      public IpsecVpnSubnet[] LocalSubnet {
         get {
            return this._localSubnet;
         }
         set {
            this._localSubnet = value;
         }
     }

      public IpsecVpnSubnet[] PeerSubnet {
         get {
            return this._peerSubnet;
         }
         set {
            this._peerSubnet = value;
         }
     }

      public string SharedSecret {
         get {
            return this._sharedSecret;
         }
         set {
            this._sharedSecret = value;
         }
     }

      public Nullable<bool> SharedSecretEncrypted {
         get {
            return this._sharedSecretEncrypted;
         }
         set {
            this._sharedSecretEncrypted = value;
         }
     }

      public string EncryptionProtocol {
         get {
            return this._encryptionProtocol;
         }
         set {
            this._encryptionProtocol = value;
         }
     }

      public Nullable<int> Mtu {
         get {
            return this._mtu;
         }
         set {
            this._mtu = value;
         }
     }

      public Nullable<bool> IsEnabled {
         get {
            return this._isEnabled;
         }
         set {
            this._isEnabled = value;
         }
     }

      public Nullable<bool> IsOperational {
         get {
            return this._isOperational;
         }
         set {
            this._isOperational = value;
         }
     }

      public string ErrorDetails {
         get {
            return this._errorDetails;
         }
         set {
            this._errorDetails = value;
         }
     }

      /// <summary>
      /// Builds a new schema object on each call rather than reusing one.
      /// </summary>
      internal override object GetSchemaObject()
      {
          Schema.GatewayIpsecVpnTunnelType obj = new Schema.GatewayIpsecVpnTunnelType();
         // Extension data comes from the base class and is copied here because the schema object
         // is created from scratch.
         obj.AnyAttr = this.AnyAttr;
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++) {
               obj.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         obj.Name = this.Name;
         obj.Description = this.Description;
         // A null peer leaves obj.IpsecVpnPeer unset instead of calling GetSchemaObject on null.
         if (this.IpsecVpnPeer != null) {
            obj.IpsecVpnPeer = (Schema.IpsecVpnPeerType) IpsecVpnPeer.GetSchemaObject();
         }
         obj.PeerIpAddress = this.PeerIpAddress;
         obj.PeerId = this.PeerId;
         obj.LocalIpAddress = this.LocalIpAddress;
         obj.LocalId = this.LocalId;
         // Only the array itself is null-checked. Every element must be non-null, since
         // GetSchemaObject is called on each one in index order.
         if (LocalSubnet != null) {
            obj.LocalSubnet = new Schema.IpsecVpnSubnetType[LocalSubnet.Length];
            for (int i = 0; i < LocalSubnet.Length; i++) {
               obj.LocalSubnet[i] = (Schema.IpsecVpnSubnetType) LocalSubnet[i].GetSchemaObject();
            }
         }
         if (PeerSubnet != null) {
            obj.PeerSubnet = new Schema.IpsecVpnSubnetType[PeerSubnet.Length];
            for (int i = 0; i < PeerSubnet.Length; i++) {
               obj.PeerSubnet[i] = (Schema.IpsecVpnSubnetType) PeerSubnet[i].GetSchemaObject();
            }
         }
         obj.SharedSecret = this.SharedSecret;
         // Each nullable maps to a value plus a Specified flag. SharedSecretEncrypted true gives
         // obj.SharedSecretEncrypted true with the flag true. Null sets only the flag to false and
         // leaves the value at its default.
         if (SharedSecretEncrypted.HasValue) {
            obj.SharedSecretEncrypted = SharedSecretEncrypted.Value;
            obj.SharedSecretEncryptedSpecified = true;
         } else {
            obj.SharedSecretEncryptedSpecified = false;
         }
         obj.EncryptionProtocol = this.EncryptionProtocol;
         // For example, Mtu 1500 gives obj.Mtu 1500 with MtuSpecified true. A null Mtu writes
         // MtuSpecified false, and obj.Mtu is never assigned.
         if (Mtu.HasValue) {
            obj.Mtu = Mtu.Value;
            obj.MtuSpecified = true;
         } else {
            obj.MtuSpecified = false;
         }
         if (IsEnabled.HasValue) {
            obj.IsEnabled = IsEnabled.Value;
            obj.IsEnabledSpecified = true;
         } else {
            obj.IsEnabledSpecified = false;
         }
         if (IsOperational.HasValue) {
            obj.IsOperational = IsOperational.Value;
            obj.IsOperationalSpecified = true;
         } else {
            obj.IsOperationalSpecified = false;
         }
         obj.ErrorDetails = this.ErrorDetails;
         return obj;
      }
   }
}
