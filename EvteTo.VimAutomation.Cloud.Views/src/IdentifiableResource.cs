/*
 * Extends Resource with an id and an operation key. Both are read from an IdentifiableResourceType
 * after the base fields, and on conversion they are written into a new IdentifiableResourceType
 * along with the inherited type, href, attributes, extensions and links. Delete_Task is a virtual
 * hook that derived types may override; on this type it only throws.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
	using System.ServiceModel;
	using EvteTo.VimAutomation.Cloud.Schema;

	public class IdentifiableResource : Resource
	{
		#region ctors

		internal IdentifiableResource(EvteTo.VimAutomation.Cloud.Schema.IdentifiableResourceType schemaObject, CloudClient client) : base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// The id and operation key go straight into the backing fields. AfterUpdateFromServer runs
		/// once both are set.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.IdentifiableResourceType)schemaObjectData;

			this._id = schemaObject.id;

			this._operationKey = schemaObject.operationKey;
			this.AfterUpdateFromServer();
		}

		public IdentifiableResource(string href, CloudClient client) : base(href, client)
		{
		}

		public IdentifiableResource()
		{
		}

		#endregion

		#region public properties
		private string _id;

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _operationKey;

		public string OperationKey
		{
			get { return _operationKey; }
			set { _operationKey = value; }
		}

		#endregion

		#region serialization helpers

		/// <summary>
		/// Extension and link arrays are rebuilt element by element into new schema arrays. A null
		/// source array leaves the matching schema field unset.
		/// </summary>
		internal override object GetSchemaObject()
		{
			var ret = new EvteTo.VimAutomation.Cloud.Schema.IdentifiableResourceType();
			ret.id = this.Id;
			ret.type = this.Type;
			ret.operationKey = this.OperationKey;
			ret.href = this.Href;
			ret.AnyAttr = this.AnyAttr;
			if (this.VCloudExtension != null)
			{
				ret.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; i < this.VCloudExtension.Length; i++)
				{
					ret.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
				}
			}
			if (this.Link != null)
			{
				ret.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
				for (int i = 0; i < this.Link.Length; i++)
				{
					ret.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
				}
			}
			

			return ret;
		}

		#endregion

		#region operation methods

		/// <summary>
		/// Throws NotSupportedException unless a derived class overrides it, so a plain
		/// IdentifiableResource cannot start a delete through this method.
		/// </summary>
		public virtual Task Delete_Task()
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
