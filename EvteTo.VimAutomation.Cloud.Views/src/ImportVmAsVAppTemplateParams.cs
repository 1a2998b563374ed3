/*
 * Describes a request to import an existing VM as a vApp template. Alongside the Params name,
 * description and extensions, it holds the VmMoRef, VM name, computer name and vApp-scoped local
 * id, a sourceMove flag, a goldMaster flag, and references to a vdc, a vdc storage profile and a
 * catalog. Data comes in from an ImportVmAsVAppTemplateParamsType, with the references converted
 * to Reference views. It goes back out through GetSchemaObject as a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
	using System.ServiceModel;
	using EvteTo.VimAutomation.Cloud.Schema;

	public class ImportVmAsVAppTemplateParams : Params
	{
		#region ctors

		internal ImportVmAsVAppTemplateParams(EvteTo.VimAutomation.Cloud.Schema.ImportVmAsVAppTemplateParamsType schemaObject, CloudClient client) : base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// The two flags and four strings are copied straight into the backing fields. The three
		/// references pass through ConvertFromSchemaObject with the same client before
		/// AfterUpdateFromServer runs.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.ImportVmAsVAppTemplateParamsType)schemaObjectData;

			this._sourceMove = schemaObject.sourceMove;

			this._goldMaster = schemaObject.goldMaster;

			this._vmName = schemaObject.VmName;

			this._vAppScopedLocalId = schemaObject.VAppScopedLocalId;

			this._computerName = schemaObject.ComputerName;

			this._vmMoRef = schemaObject.VmMoRef;

			this._vdc = ConvertFromSchemaObject<Reference>(schemaObject.Vdc, client);

			this._vdcStorageProfile = ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);

			this._catalog = ConvertFromSchemaObject<Reference>(schemaObject.Catalog, client);
			this.AfterUpdateFromServer();
		}

		public ImportVmAsVAppTemplateParams()
		{
		}

		#endregion

		#region public properties
		private bool _sourceMove;

		public bool SourceMove
		{
			get { return _sourceMove; }
			set { _sourceMove = value; }
		}

		/// <summary>
		/// Like SourceMove, this is a plain bool with no Specified companion. It is sent on every
		/// conversion and is false on a new object.
		/// </summary>
		private bool _goldMaster;

		public bool GoldMaster
		{
			get { return _goldMaster; }
			set { _goldMaster = value; }
		}

		private string _vmName;

		public string VmName
		{
			get { return _vmName; }
			set { _vmName = value; }
		}

		private string _vAppScopedLocalId;

		public string VAppScopedLocalId
		{
			get { return _vAppScopedLocalId; }
			set { _vAppScopedLocalId = value; }
		}

		private string _computerName;

		public string ComputerName
		{
			get { return _computerName; }
			set { _computerName = value; }
		}

		private string _vmMoRef;

		public string VmMoRef
		{
			get { return _vmMoRef; }
			set { _vmMoRef = value; }
		}

		private Reference _vdc;

		public Reference Vdc
		{
			get { return _vdc; }
			set { _vdc = value; }
		}
		private Reference _vdcStorageProfile;

		public Reference VdcStorageProfile
		{
			get { return _vdcStorageProfile; }
			set { _vdcStorageProfile = value; }
		}
		private Reference _catalog;

		public Reference Catalog
		{
			get { return _catalog; }
			set { _catalog = value; }
		}

		#endregion

		#region serialization helpers

		/// <summary>
		/// Unlike ImportVmAsVAppParams, this conversion has no PowerOn or Deploy handling and no
		/// disk list. References are converted only when non-null. Example: with Vdc set and
		/// Catalog null, the result has Vdc filled and Catalog left unset.
		/// </summary>
		internal override object GetSchemaObject()
		{
			var ret = new EvteTo.VimAutomation.Cloud.Schema.ImportVmAsVAppTemplateParamsType();
			ret.sourceMove = this.SourceMove;
			ret.name = this.Name;
			ret.goldMaster = this.GoldMaster;
			ret.AnyAttr = this.AnyAttr;
			if (this.VCloudExtension != null)
			{
				ret.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; i < this.VCloudExtension.Length; i++)
				{
					ret.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
				}
			}
			ret.Description = this.Description;
			ret.VmName = this.VmName;
			ret.VAppScopedLocalId = this.VAppScopedLocalId;
			ret.ComputerName = this.ComputerName;
			ret.VmMoRef = this.VmMoRef;
			if (this.Vdc != null)
			{
				ret.Vdc = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Vdc.GetSchemaObject();
			}
			if (this.VdcStorageProfile != null)
			{
				ret.VdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VdcStorageProfile.GetSchemaObject();
			}
			if (this.Catalog != null)
			{
				ret.Catalog = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Catalog.GetSchemaObject();
			}

			return ret;
		}

		#endregion
	}
}
