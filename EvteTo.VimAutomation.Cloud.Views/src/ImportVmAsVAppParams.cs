/*
 * Describes a request to import an existing VM as a vApp. It adds to VAppCreationParams the
 * VmMoRef, VM name, computer name and vApp-scoped local id, a sourceMove flag, vdc and storage
 * profile references, and a list of per-disk settings. PopulateFromSchemaObject copies these from
 * an ImportVmAsVAppParamsType, converting the references and each ImportedDisk into view objects.
 * GetSchemaObject rebuilds the schema type from the inherited creation parameters and these
 * fields. The nullable PowerOn and Deploy are mapped onto value-plus-Specified pairs, so an absent
 * choice stays distinct from false.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
	using System.ServiceModel;
	using EvteTo.VimAutomation.Cloud.Schema;

	public class ImportVmAsVAppParams : VAppCreationParams
	{
		#region ctors

		internal ImportVmAsVAppParams(EvteTo.VimAutomation.Cloud.Schema.ImportVmAsVAppParamsType schemaObject, CloudClient client) : base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// The disk array is rebuilt only when the schema carries one, converting each element in
		/// order into a new ImportedDisk view. When the schema array is null, the existing
		/// _importedDisk is kept as it was, not cleared.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.ImportVmAsVAppParamsType)schemaObjectData;

			this._sourceMove = schemaObject.sourceMove;

			this._vmName = schemaObject.VmName;

			this._vAppScopedLocalId = schemaObject.VAppScopedLocalId;

			this._computerName = schemaObject.ComputerName;

			this._vmMoRef = schemaObject.VmMoRef;

			this._vdcStorageProfile = ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);

			this._vdc = ConvertFromSchemaObject<Reference>(schemaObject.Vdc, client);

			if (schemaObject.ImportedDisk != null)
			{
				this._importedDisk = new ImportedDisk[schemaObject.ImportedDisk.Length];
				for (int i = 0; i < schemaObject.ImportedDisk.Length; i++) 
				{
					this._importedDisk[i] = ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.ImportedDisk>(schemaObject.ImportedDisk[i], client);
				}
			}
			this.AfterUpdateFromServer();
		}

		public ImportVmAsVAppParams()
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
		private Reference _vdcStorageProfile;

		public Reference VdcStorageProfile
		{
			get { return _vdcStorageProfile; }
			set { _vdcStorageProfile = value; }
		}

		private Reference _vdc;

		public Reference Vdc
		{
			get { return _vdc; }
			set { _vdc = value; }
		}
		private ImportedDisk[] _importedDisk;

		public ImportedDisk[] ImportedDisk
		{
			get { return _importedDisk; }
			set { _importedDisk = value; }
		}

		#endregion

		#region serialization helpers

		/// <summary>
		/// PowerOn and Deploy each set their Specified flag from HasValue. Example: PowerOn = true
		/// gives powerOn = true and powerOnSpecified = true. PowerOn = null leaves powerOn at its
		/// default and sets powerOnSpecified to false.
		/// </summary>
		internal override object GetSchemaObject()
		{
			var ret = new EvteTo.VimAutomation.Cloud.Schema.ImportVmAsVAppParamsType();
			if (PowerOn.HasValue)
			{
				ret.powerOn = PowerOn.Value;
				ret.powerOnSpecified = true;
			}
			else
			{
				ret.powerOnSpecified = false;
			}
			ret.sourceMove = this.SourceMove;
			ret.name = this.Name;
			if (Deploy.HasValue)
			{
				ret.deploy = Deploy.Value;
				ret.deploySpecified = true;
			}
			else
			{
				ret.deploySpecified = false;
			}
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
			// VAppParent and InstantiationParams come from the base class. Like the other nested
			// objects, each is converted only when set.
			if (VAppParent != null)
			{
				ret.VAppParent = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VAppParent.GetSchemaObject();
			}
			if (this.InstantiationParams != null)
			{
				ret.InstantiationParams = (EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType)this.InstantiationParams.GetSchemaObject();
			}
			ret.VmName = this.VmName;
			ret.VAppScopedLocalId = this.VAppScopedLocalId;
			ret.ComputerName = this.ComputerName;
			ret.VmMoRef = this.VmMoRef;
			if (this.VdcStorageProfile != null)
			{
				ret.VdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VdcStorageProfile.GetSchemaObject();
			}
			if (this.Vdc != null)
			{
				ret.Vdc = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Vdc.GetSchemaObject();
			}
			// Each disk converts itself through ImportedDisk.GetSchemaObject, which applies its
			// own iops Specified handling, into a new array of the same length and order.
			if (this.ImportedDisk != null)
			{
				ret.ImportedDisk = new EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType[this.ImportedDisk.Length];
				for (int i = 0; i < this.ImportedDisk.Length; i++)
				{
					ret.ImportedDisk[i] = (EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType)this.ImportedDisk[i].GetSchemaObject();
				}
			}

			return ret;
		}

		#endregion
	}
}
