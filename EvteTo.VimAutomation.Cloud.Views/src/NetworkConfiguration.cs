/*
 * Holds a network's configuration as a view and converts it to and from
 * Schema.NetworkConfigurationType. PopulateFromSchemaObject converts each nested schema object
 * through SchemaConvertable and turns the two Specified-flagged booleans into nullable values.
 * GetSchemaObject reverses this, calling each nested view's own GetSchemaObject. Network obtains
 * its Configuration by converting into this type with SchemaConvertable.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
	public class NetworkConfiguration : VCloudExtensible
	{
		public NetworkConfiguration()
			: base()
		{
		}

		#region Private Fields
		/// <summary>
		/// Null means the schema did not flag the value as specified; the same holds for
		/// _retainNetInfoAcrossDeployments.
		/// </summary>
		private System.Nullable<bool> _backwardCompatibilityMode;
		private IpScope _ipScope;
		private IpScopes _ipScopes;
		private Reference _parentNetwork;
		private System.String _fenceMode;
		private System.Nullable<bool> _retainNetInfoAcrossDeployments;
		private NetworkService[] _features;
		private SyslogServerSettings _syslogServerSettings;
		private RouterInfo _routerInfo;
		#endregion

		internal NetworkConfiguration(Schema.NetworkConfigurationType schemaObject, CloudClient client)
			: base(schemaObject, client)
		{
			PopulateFromSchemaObject(schemaObject, client);
		}

		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			Schema.NetworkConfigurationType schema = (Schema.NetworkConfigurationType)schemaObjectData;

			#region Assign schema to private fields
			// The value is read only when its Specified flag is set, since otherwise the schema's
			// bool just holds its default; a fresh view then keeps null.
			if (schema.BackwardCompatibilityModeSpecified)
			{
				this._backwardCompatibilityMode = new System.Nullable<bool>(schema.BackwardCompatibilityMode);
			}
			// Each nested schema object is converted into its view type by SchemaConvertable and
			// cast back to that type.
			this._ipScope = (IpScope)SchemaConvertable.ConvertFromSchemaObject<IpScope>(schema.IpScope, client);
			this._ipScopes = (IpScopes)SchemaConvertable.ConvertFromSchemaObject<IpScopes>(schema.IpScopes, client);
			this._parentNetwork = (Reference)SchemaConvertable.ConvertFromSchemaObject<Reference>(schema.ParentNetwork, client);
			this._fenceMode = schema.FenceMode;
			if (schema.RetainNetInfoAcrossDeploymentsSpecified)
			{
				this._retainNetInfoAcrossDeployments = new System.Nullable<bool>(schema.RetainNetInfoAcrossDeployments);
			}
			// A null Features array leaves _features unset; otherwise each service is converted,
			// index by index, into an array of equal length.
			if (schema.Features != null)
			{
				this._features = new NetworkService[schema.Features.Length];
				for (int i = 0; i < schema.Features.Length; i++)
				{
					this._features[i] = (NetworkService)SchemaConvertable.ConvertFromSchemaObject<NetworkService>(schema.Features[i], client);
				}
			}
			this._syslogServerSettings = (SyslogServerSettings)SchemaConvertable.ConvertFromSchemaObject<SyslogServerSettings>(schema.SyslogServerSettings, client);
			this._routerInfo = (RouterInfo)SchemaConvertable.ConvertFromSchemaObject<RouterInfo>(schema.RouterInfo, client);
			#endregion Assign schema to private fields
			// Called after every field is assigned, so it sees the complete state.
			AfterUpdateFromServer();
		}

		#region Get/set methods
		public System.Nullable<bool> BackwardCompatibilityMode
		{
			get
			{
				return this._backwardCompatibilityMode;
			}
			set
			{
				this._backwardCompatibilityMode = value;
			}
		}
		public IpScope IpScope
		{
			get
			{
				return this._ipScope;
			}
			set
			{
				this._ipScope = value;
			}
		}
		public IpScopes IpScopes
		{
			get
			{
				return this._ipScopes;
			}
			set
			{
				this._ipScopes = value;
			}
		}
		public Reference ParentNetwork
		{
			get
			{
				return this._parentNetwork;
			}
			set
			{
				this._parentNetwork = value;
			}
		}
		public string FenceMode
		{
			get
			{
				return this._fenceMode;
			}
			set
			{
				this._fenceMode = value;
			}
		}
		public System.Nullable<bool> RetainNetInfoAcrossDeployments
		{
			get
			{
				return this._retainNetInfoAcrossDeployments;
			}
			set
			{
				this._retainNetInfoAcrossDeployments = value;
			}
		}
		public NetworkService[] Features
		{
			get
			{
				return this._features;
			}
			set
			{
				this._features = value;
			}
		}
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

		public RouterInfo RouterInfo
		{
			get
			{
				return this._routerInfo;
			}
			set
			{
				this._routerInfo = value;
			}
		}
		#endregion

		/// <summary>
		/// Builds a new schema object from the current properties, asking each nested view for its
		/// own schema form.
		/// </summary>
		internal override object GetSchemaObject()
		{
			NetworkConfigurationType schema = new NetworkConfigurationType();
			schema.AnyAttr = (XmlAttribute[])this.AnyAttr;
			if (this.VCloudExtension != null)
			{
				schema.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; i < this.VCloudExtension.Length; i++)
				{
					schema.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
				}
			}
			// A nullable value is split into the schema's value and its Specified flag: true gives
			// BackwardCompatibilityMode true with Specified true, while null gives Specified false
			// and leaves the value unset.
			if (this.BackwardCompatibilityMode != null)
			{
				schema.BackwardCompatibilityMode = this.BackwardCompatibilityMode.Value;
				schema.BackwardCompatibilityModeSpecified = true;
			}
			else
			{
				schema.BackwardCompatibilityModeSpecified = false;
			}
			// Null nested views are skipped, so the matching schema fields stay unset.
			if (this.IpScope != null)
			{
				schema.IpScope = (IpScopeType)this.IpScope.GetSchemaObject();
			}
			if (this.IpScopes != null)
			{
				schema.IpScopes = (IpScopesType)this.IpScopes.GetSchemaObject();
			}
			if (this.ParentNetwork != null)
			{
				schema.ParentNetwork = (ReferenceType)this.ParentNetwork.GetSchemaObject();
			}
			// FenceMode is copied as it is, null included.
			schema.FenceMode = this.FenceMode;
			// Split into value and Specified flag the same way as BackwardCompatibilityMode.
			if (this.RetainNetInfoAcrossDeployments != null)
			{
				schema.RetainNetInfoAcrossDeployments = this.RetainNetInfoAcrossDeployments.Value;
				schema.RetainNetInfoAcrossDeploymentsSpecified = true;
			}
			else
			{
				schema.RetainNetInfoAcrossDeploymentsSpecified = false;
			}
			if (this.Features != null)
			{
				schema.Features = new NetworkServiceType[this.Features.Length];
				for (int i = 0; i < this.Features.Length; i++)
				{
					schema.Features[i] = (NetworkServiceType)this.Features[i].GetSchemaObject();
				}
			}
			if (this.SyslogServerSettings != null)
			{
				schema.SyslogServerSettings = (SyslogServerSettingsType)this.SyslogServerSettings.GetSchemaObject();
			}
			if (this.RouterInfo != null)
			{
				schema.RouterInfo = (RouterInfoType)this.RouterInfo.GetSchemaObject();
			}
			return schema;
		}
	}
}
