/*
 * Wraps one group row of a query result and converts it both ways with QueryResultGroupRecordType.
 * PopulateFromSchemaObject, reached through the internal constructor after the base class has
 * taken its share, copies the name, role name, identity-provider type and an optional read-only
 * flag. GetSchemaObject builds a new schema object from the properties. The read-only flag is a
 * nullable bool here and a bool plus isReadOnlySpecified on the schema side.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultGroupRecord : QueryResultRecord
    {
        private string _name;

        private string _roleName;

        /// <summary>
        /// Three states: true, false, or null when the source did not mark the flag as specified.
        /// </summary>
        private System.Nullable<bool> _isReadOnly;

        private string _identityProviderType;

        internal QueryResultGroupRecord(
            EvteTo.VimAutomation.Cloud.Schema.QueryResultGroupRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            // Fills this class's fields after the base constructor has processed the same schema
            // object.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            // Base members first, then the fields of this class, then AfterUpdateFromServer last.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // A schemaObjectData of any other runtime type makes this cast throw
            // InvalidCastException.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultGroupRecordType
                data = (EvteTo.VimAutomation.Cloud.Schema.QueryResultGroupRecordType)
                schemaObjectData;

            this._name = data.name;
            this._roleName = data.roleName;
            // Unflagged input leaves _isReadOnly unassigned, so a new record reports IsReadOnly as
            // null even though data.isReadOnly holds some bool.
            if (data.isReadOnlySpecified)
            {
                this._isReadOnly = data.isReadOnly;
            }

            this._identityProviderType = data.identityProviderType;

            this.AfterUpdateFromServer();
        }

        public QueryResultGroupRecord()
        {
        }

        public string Name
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

        public string RoleName
        {
            get
            {
                return this._roleName;
            }
            set
            {
                this._roleName = value;
            }
        }

        public System.Nullable<bool> IsReadOnly
        {
            get
            {
                return this._isReadOnly;
            }
            set
            {
                this._isReadOnly = value;
            }
        }

        public string IdentityProviderType
        {
            get
            {
                return this._identityProviderType;
            }
            set
            {
                this._identityProviderType = value;
            }
        }

        /// <summary>
        /// Creates a fresh schema object on each call from the current property values and the
        /// inherited Id, Type, Href and AnyAttr.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultGroupRecordType
                data = new EvteTo.VimAutomation.Cloud.Schema.QueryResultGroupRecordType();
            data.id = this.Id;
            data.identityProviderType = this.IdentityProviderType;
            data.name = this.Name;
            // Example: IsReadOnly = false gives isReadOnly false with isReadOnlySpecified true, so
            // an explicit false stays apart from null, which gives isReadOnlySpecified false.
            if (this.IsReadOnly.HasValue)
            {
                data.isReadOnly = this.IsReadOnly.Value;
                data.isReadOnlySpecified = true;
            }
            else
            {
                data.isReadOnlySpecified = false;
            }
            data.roleName = this.RoleName;
            data.type = this.Type;
            data.href = this.Href;
            data.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;

            // Each link converts through its own GetSchemaObject into an array of equal length; a
            // null Link leaves data.Link unassigned.
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] =
                        (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted only when present.
            if (this.Metadata != null)
            {
                data.Metadata =
                    (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();
            }

            return data;
        }

    }
}
