/*
 * Holds one network connection's settings as a view and converts it to and from
 * Schema.NetworkConnectionType. PopulateFromSchemaObject runs after the base class fills its part
 * and copies each schema field through the property setters, which only store values.
 * GetSchemaObject builds a new schema object from the properties plus the base AnyAttr and
 * VCloudExtension data. Only needsCustomization carries a Specified flag and becomes nullable; the
 * index and IsConnected are plain value types copied as they are.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
	public class NetworkConnection : VCloudExtensible
	{
		#region Private Fields
		private System.String _network;
		/// <summary>
		/// Null when the schema did not mark needsCustomization as specified.
		/// </summary>
		private System.Nullable<bool> _needsCustomization;
		private int _networkConnectionIndex;
		private String _ipAddress;
		private String _externalIpAddress;
		private bool _isConnected;
		private String _mACAddress;
		private String _ipAddressAllocationMode;
		private String _networkAdapterType;
		#endregion

		internal NetworkConnection(Schema.NetworkConnectionType schemaObject, CloudClient client)
			: base(schemaObject, client)
		{
			PopulateFromSchemaObject(schemaObject, client);
		}

		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			NetworkConnectionType schema = (NetworkConnectionType)schemaObjectData;

			this.Network = schema.network;
			// Read only when flagged, so on a fresh view the schema's default false is not taken
			// as a real value.
			if (schema.needsCustomizationSpecified)
			{
				this.NeedsCustomization = new System.Nullable<bool>(schema.needsCustomization);
			}
			this.NetworkConnectionIndex = schema.NetworkConnectionIndex;
			this.IpAddress = schema.IpAddress;
			this.ExternalIpAddress = schema.ExternalIpAddress;
			this.IsConnected = schema.IsConnected;
			this.MACAddress = schema.MACAddress;
			this.IpAddressAllocationMode = schema.IpAddressAllocationMode;
			this.NetworkAdapterType = schema.NetworkAdapterType;
			// Called once all properties are set.
			AfterUpdateFromServer();
		}

		public NetworkConnection()
		{
		}

		#region Get/set methods
		public String Network
		{
			get
			{
				return _network;
			}
			set
			{
				_network = value;
			}
		}
		public System.Nullable<bool> NeedsCustomization
		{
			get
			{
				return _needsCustomization;
			}
			set
			{
				_needsCustomization = value;
			}
		}
		public int NetworkConnectionIndex
		{
			get
			{
				return _networkConnectionIndex;
			}
			set
			{
				_networkConnectionIndex = value;
			}
		}
		public String IpAddress
		{
			get
			{
				return _ipAddress;
			}
			set
			{
				_ipAddress = value;
			}
		}
		public String ExternalIpAddress
		{
			get
			{
				return _externalIpAddress;
			}
			set
			{
				_externalIpAddress = value;
			}
		}

		public bool IsConnected
		{
			get
			{
				return _isConnected;
			}
			set
			{
				_isConnected = value;
			}
		}
		public String MACAddress
		{
			get
			{
				return _mACAddress;
			}
			set
			{
				_mACAddress = value;
			}
		}
		public String IpAddressAllocationMode
		{
			get
			{
				return _ipAddressAllocationMode;
			}
			set
			{
				_ipAddressAllocationMode = value;
			}
		}
		public String NetworkAdapterType
		{
			get
			{
				return _networkAdapterType;
			}
			set
			{
				_networkAdapterType = value;
			}
		}
		#endregion

		internal override object GetSchemaObject()
		{
			NetworkConnectionType schema = new NetworkConnectionType();
			// Null turns into needsCustomizationSpecified false; for example, NeedsCustomization =
			// true gives needsCustomization true and the flag true.
			if (this.NeedsCustomization != null)
			{
				schema.needsCustomization = this.NeedsCustomization.Value;
				schema.needsCustomizationSpecified = true;
			}
			else
			{
				schema.needsCustomizationSpecified = false;
			}
			schema.network = this.Network;
			schema.AnyAttr = (XmlAttribute[])this.AnyAttr;
			// Extensions are converted one by one into an array of the same length; null leaves
			// the schema field unset.
			if (this.VCloudExtension != null)
			{
				schema.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; i < this.VCloudExtension.Length; i++)
				{
					schema.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
				}
			}
			// NetworkConnectionIndex and IsConnected have no Specified flag, so their values are
			// always written, zero and false included.
			schema.NetworkConnectionIndex = this.NetworkConnectionIndex;
			schema.IpAddress = this.IpAddress;
			schema.ExternalIpAddress = this.ExternalIpAddress;
			schema.IsConnected = this.IsConnected;
			schema.MACAddress = this.MACAddress;
			schema.IpAddressAllocationMode = this.IpAddressAllocationMode;
			schema.NetworkAdapterType = this.NetworkAdapterType;
			return schema;
		}
	}
}
