/*
 * Copies an admin group query result between its schema form, QueryResultAdminGroupRecordType, and
 * a view object with a settable property per field. The internal constructor passes the schema
 * record to the base class and then to PopulateFromSchemaObject. That method copies the strings
 * and reads isReadOnly only when isReadOnlySpecified is set. GetSchemaObject builds a new schema
 * record and restores that flag from whether IsReadOnly has a value. It also converts the
 * inherited Link and Metadata objects.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///   <para>A typed QueryResultRecord for Groups in the system.</para>
    /// </summary>
    public class QueryResultAdminGroupRecord : QueryResultRecord
    {
        private string _name;
        private string _org;
        private string _roleName;
        /// <summary>
        /// Three states: true, false, or null when the server did not specify the value.
        /// </summary>
        private bool? _isReadOnly;
        private string _identityProviderType;

        
        /// <summary>
        /// Fills this type's fields from the record right after the base constructor has run.
        /// </summary>
        internal QueryResultAdminGroupRecord(QueryResultAdminGroupRecordType schemaObject, CloudClient client)
            : base ( schemaObject, client )
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The order is base members, then this type's fields, then AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            QueryResultAdminGroupRecordType resultRecord = 
                (QueryResultAdminGroupRecordType)schemaObjectData;

            this._name = resultRecord.name;
            this._org = resultRecord.org;
            this._roleName = resultRecord.roleName;

            // An unset flag leaves _isReadOnly unchanged: null on a new record, or its earlier
            // value on a record populated again.
            if (resultRecord.isReadOnlySpecified)
            {
                this._isReadOnly = resultRecord.isReadOnly;
            }

            this._identityProviderType = resultRecord.identityProviderType;

            // Called after every field is assigned.
            AfterUpdateFromServer();
        }


#region Constructors

        /// <summary>
        /// 
        ///     This constructor is only used by PowerShell when creating
        ///     an object from scratch. In that case, the user will provide
        ///     all of the properties. Better still would have been to tell
        ///     PowerShell to use the initializer attribute.
        /// 
        /// </summary>
        public QueryResultAdminGroupRecord() { }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public string Org
        {
            get { return this._org; }
            set { this._org = value; }
        }
        public string RoleName
        {
            get { return this._roleName; }
            set { this._roleName = value; }
        }
        public bool? IsReadOnly
        {
            get { return this._isReadOnly; }
            set { this._isReadOnly = value; }
        }
        public string IdentityProviderType
        {
            get { return this._identityProviderType; }
            set { this._identityProviderType = value; }
        }

#endregion        
        /// <summary>
        /// Builds a new schema record from the current property values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminGroupRecordType schemaObject = new QueryResultAdminGroupRecordType();

            schemaObject.id = this.Id;
            schemaObject.identityProviderType = this.IdentityProviderType;
            schemaObject.name = this.Name;

            // Nullable Value Type
            if (this.IsReadOnly.HasValue)
            {
                // For example, IsReadOnly false writes isReadOnly false with isReadOnlySpecified
                // true, which differs from a null IsReadOnly.
                schemaObject.isReadOnly = this.IsReadOnly.Value;
                schemaObject.isReadOnlySpecified = true;
            }
            else
            {
                // When IsReadOnly is null, only this flag marks the value as absent.
                schemaObject.isReadOnlySpecified = false;
            }


            schemaObject.roleName = this.RoleName;
            schemaObject.org = this.Org;
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;

            // Links are converted one by one when the array is present, and each element must be
            // non-null; Metadata is converted only when set.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
    }
}
