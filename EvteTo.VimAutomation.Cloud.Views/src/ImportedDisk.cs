/*
 * Carries per-disk import settings: an instance id, an optional IOPS value and a storage profile
 * reference, plus inherited extension data. PopulateFromSchemaObject reads them from an
 * ImportedDiskType, and GetSchemaObject writes them back. The nullable Iops is mapped onto the
 * schema's iops value and iopsSpecified flag.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
	using System.ServiceModel;
	using EvteTo.VimAutomation.Cloud.Schema;

	public class ImportedDisk : VCloudExtensible
	{
		#region ctors

		internal ImportedDisk(EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType schemaObject, CloudClient client) : base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType)schemaObjectData;

			this._instanceId = schemaObject.instanceId;

			// iops is read only when iopsSpecified is set. Otherwise _iops keeps its current
			// value, which is null on a newly built object.
			if (schemaObject.iopsSpecified)
			{
				this._iops = schemaObject.iops;
			}

			this._vdcStorageProfile = ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);
			this.AfterUpdateFromServer();
		}

		public ImportedDisk()
		{
		}

		#endregion

		#region public properties
		private string _instanceId;

		public string InstanceId
		{
			get { return _instanceId; }
			set { _instanceId = value; }
		}

		private System.Nullable<long> _iops;

		public System.Nullable<long> Iops
		{
			get { return _iops; }
			set { _iops = value; }
		}
		private Reference _vdcStorageProfile;

		public Reference VdcStorageProfile
		{
			get { return _vdcStorageProfile; }
			set { _vdcStorageProfile = value; }
		}

		#endregion

		#region serialization helpers

		/// <summary>
		/// Example: Iops = 500 gives iops = 500 and iopsSpecified = true. Iops = null leaves iops
		/// at its default and sets iopsSpecified to false, so a round trip keeps an unset value
		/// unset.
		/// </summary>
		internal override object GetSchemaObject()
		{
			var ret = new EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType();
			if (Iops.HasValue)
			{
				ret.iops = Iops.Value;
				ret.iopsSpecified = true;
			}
			else
			{
				ret.iopsSpecified = false;
			}
			ret.instanceId = this.InstanceId;
			ret.AnyAttr = this.AnyAttr;
			if (this.VCloudExtension != null)
			{
				ret.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; i < this.VCloudExtension.Length; i++)
				{
					ret.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
				}
			}
			// The storage profile reference is converted only when set; otherwise the schema field
			// stays unset.
			if (this.VdcStorageProfile != null)
			{
				ret.VdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VdcStorageProfile.GetSchemaObject();
			}

			return ret;
		}

		#endregion
	}
}
