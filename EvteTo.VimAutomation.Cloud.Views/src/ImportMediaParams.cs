/*
 * Describes a media import request. On top of the name, description and extensions from Params, it
 * holds a source path, a DatastoreMoRef string, a sourceMove flag and references to a target vdc,
 * catalog and vdc storage profile. It is filled from an ImportMediaParamsType, with each nested
 * reference converted through ConvertFromSchemaObject. GetSchemaObject turns it back into one,
 * asking each non-null Reference for its own schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
	using System.ServiceModel;
	using EvteTo.VimAutomation.Cloud.Schema;

	public class ImportMediaParams : Params
	{
		#region ctors

		internal ImportMediaParams(EvteTo.VimAutomation.Cloud.Schema.ImportMediaParamsType schemaObject, CloudClient client) : base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// The strings and the flag are copied directly. Vdc, Catalog and VdcStorageProfile become
		/// Reference views through ConvertFromSchemaObject, using the same client.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.ImportMediaParamsType)schemaObjectData;

			this._sourceMove = schemaObject.sourceMove;

			this._datastoreMoRef = schemaObject.DatastoreMoRef;

			this._sourcePath = schemaObject.SourcePath;

			this._vdc = ConvertFromSchemaObject<Reference>(schemaObject.Vdc, client);

			this._catalog = ConvertFromSchemaObject<Reference>(schemaObject.Catalog, client);

			this._vdcStorageProfile = ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);
			this.AfterUpdateFromServer();
		}

		public ImportMediaParams()
		{
		}

		#endregion

		#region public properties
		/// <summary>
		/// This is a plain bool with no Specified companion, so it always has a value and is always
		/// written on conversion. On a new object it is false, and "false" cannot be told apart
		/// from "never set".
		/// </summary>
		private bool _sourceMove;

		public bool SourceMove
		{
			get { return _sourceMove; }
			set { _sourceMove = value; }
		}

		private string _datastoreMoRef;

		public string DatastoreMoRef
		{
			get { return _datastoreMoRef; }
			set { _datastoreMoRef = value; }
		}

		private string _sourcePath;

		public string SourcePath
		{
			get { return _sourcePath; }
			set { _sourcePath = value; }
		}

		private Reference _vdc;

		public Reference Vdc
		{
			get { return _vdc; }
			set { _vdc = value; }
		}
		private Reference _catalog;

		public Reference Catalog
		{
			get { return _catalog; }
			set { _catalog = value; }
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
		/// Each reference is converted only when non-null, so a request can name some targets and
		/// leave others out. Example: with Vdc and Catalog set and VdcStorageProfile null, the
		/// result has two ReferenceType fields filled and the storage profile left unset.
		/// </summary>
		internal override object GetSchemaObject()
		{
			var ret = new EvteTo.VimAutomation.Cloud.Schema.ImportMediaParamsType();
			ret.sourceMove = this.SourceMove;
			ret.name = this.Name;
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
			ret.DatastoreMoRef = this.DatastoreMoRef;
			ret.SourcePath = this.SourcePath;
			if (this.Vdc != null)
			{
				ret.Vdc = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Vdc.GetSchemaObject();
			}
			if (this.Catalog != null)
			{
				ret.Catalog = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Catalog.GetSchemaObject();
			}
			if (this.VdcStorageProfile != null)
			{
				ret.VdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VdcStorageProfile.GetSchemaObject();
			}

			return ret;
		}

		#endregion
	}
}
