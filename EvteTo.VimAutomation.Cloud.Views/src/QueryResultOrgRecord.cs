/*
 * Moves one organization query row between the server's schema object and an editable view object,
 * in both directions. The internal constructor passes the schema object to the base constructor
 * and then to PopulateFromSchemaObject, which fills the shared fields through the base class and
 * then this type's own fields. The public constructor leaves every field of this type null.
 * GetSchemaObject builds a new schema object from the current property values. Each int and bool
 * here carries its Specified flag, so populating a fresh record and then calling GetSchemaObject
 * keeps both the values and which of them were present.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Query result row for an organization, holding flags, VM quotas and object counts. Every
    /// number and flag is nullable, so a value the server left out stays null and is never read as
    /// 0.
    /// </summary>
    public class QueryResultOrgRecord : QueryResultRecord
    {
        /// <summary>
        /// Strings need no Specified flag, because a name the server left out is already null.
        /// </summary>
        private string _name;
        private bool? _isReadOnly;
        private bool? _isEnabled;
        private int? _deployedVMQuota;
        private int? _storedVMQuota;
        private string _displayName;
        private bool? _canPublishCatalogs;
        private int? _numberOfCatalogs;
        private int? _numberOfVdcs;
        private int? _numberOfVApps;
        private int? _numberOfGroups;
        private int? _numberOfDisks;

        /// <summary>
        /// Calls the override below, so this type's fields are set as soon as the object exists.
        /// </summary>
        internal QueryResultOrgRecord(QueryResultOrgRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base fields are filled first. Each int or bool is copied only when its Specified
        /// flag is set, and AfterUpdateFromServer is called after every field is done.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException if a schema object of another row type is
            // passed in.
            QueryResultOrgRecordType schemaObject = (QueryResultOrgRecordType)schemaObjectData;
            // Strings are assigned with no check. A repeated populate therefore replaces an
            // earlier name, even with null, while a flagged field whose flag is clear keeps its
            // earlier value.
            _name = schemaObject.name;
            // Example: isReadOnly = true with isReadOnlySpecified = false leaves IsReadOnly null
            // on a fresh record, not true.
            if (schemaObject.isReadOnlySpecified)
            {
                _isReadOnly = schemaObject.isReadOnly;
            }
            if (schemaObject.isEnabledSpecified)
            {
                _isEnabled = schemaObject.isEnabled;
            }
            // A quota the server left out stays null here. If it were copied without checking the
            // flag, it would read as a quota of 0.
            if (schemaObject.deployedVMQuotaSpecified)
            {
                _deployedVMQuota = schemaObject.deployedVMQuota;
            }
            if (schemaObject.storedVMQuotaSpecified)
            {
                _storedVMQuota = schemaObject.storedVMQuota;
            }
            // displayName is copied without a check, in the same way as name.
            _displayName = schemaObject.displayName;
            if (schemaObject.canPublishCatalogsSpecified)
            {
                _canPublishCatalogs = schemaObject.canPublishCatalogs;
            }
            // The counts follow the same rule. If numberOfCatalogsSpecified is clear,
            // NumberOfCatalogs stays null and not 0.
            if (schemaObject.numberOfCatalogsSpecified)
            {
                _numberOfCatalogs = schemaObject.numberOfCatalogs;
            }
            if (schemaObject.numberOfVdcsSpecified)
            {
                _numberOfVdcs = schemaObject.numberOfVdcs;
            }
            if (schemaObject.numberOfVAppsSpecified)
            {
                _numberOfVApps = schemaObject.numberOfVApps;
            }
            if (schemaObject.numberOfGroupsSpecified)
            {
                _numberOfGroups = schemaObject.numberOfGroups;
            }
            if (schemaObject.numberOfDisksSpecified)
            {
                _numberOfDisks = schemaObject.numberOfDisks;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field of this type null. GetSchemaObject on a record made here sends all of
        /// this type's Specified flags as false and its name and display name as null.
        /// </summary>
        public QueryResultOrgRecord() { }

        /// <summary>
        /// The setters store any value unchanged, with no range check, and GetSchemaObject writes
        /// it back as given. For example, NumberOfVdcs = -1 goes out as -1 with its flag set.
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }
        public bool? IsReadOnly { get { return _isReadOnly; } set { _isReadOnly = value; } }
        public bool? IsEnabled { get { return _isEnabled; } set { _isEnabled = value; } }
        public int? DeployedVMQuota { get { return _deployedVMQuota; } set { _deployedVMQuota = value; } }
        public int? StoredVMQuota { get { return _storedVMQuota; } set { _storedVMQuota = value; } }
        public string DisplayName { get { return _displayName; } set { _displayName = value; } }
        public bool? CanPublishCatalogs { get { return _canPublishCatalogs; } set { _canPublishCatalogs = value; } }
        public int? NumberOfCatalogs { get { return _numberOfCatalogs; } set { _numberOfCatalogs = value; } }
        public int? NumberOfVdcs { get { return _numberOfVdcs; } set { _numberOfVdcs = value; } }
        public int? NumberOfVApps { get { return _numberOfVApps; } set { _numberOfVApps = value; } }
        public int? NumberOfGroups { get { return _numberOfGroups; } set { _numberOfGroups = value; } }
        public int? NumberOfDisks { get { return _numberOfDisks; } set { _numberOfDisks = value; } }

        /// <summary>
        /// Writes each nullable property back with its Specified flag. A null property gives
        /// Specified = false, so the value is left unset. A set value, even 0, gives Specified =
        /// true, so 0 and "not present" stay distinct.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new QueryResultOrgRecordType();
               // The blocks are in no particular order. Each one writes only its own value and
               // flag pair, so they can be moved freely.
               if (this.NumberOfCatalogs.HasValue)
               {
                   schemaObject.numberOfCatalogs = this.NumberOfCatalogs.Value;
                   schemaObject.numberOfCatalogsSpecified = true;
               }
               else
               {
                   // The flag is set to false explicitly in every null case, rather than relying
                   // on the new schema object's starting state.
                   schemaObject.numberOfCatalogsSpecified = false;
               }
               // DeployedVMQuota = 0 is sent as deployedVMQuota = 0 with the flag set, not treated
               // as absent.
               if (this.DeployedVMQuota.HasValue)
               {
                   schemaObject.deployedVMQuota = this.DeployedVMQuota.Value;
                   schemaObject.deployedVMQuotaSpecified = true;
               }
               else
               {
                   schemaObject.deployedVMQuotaSpecified = false;
               }
               if (this.CanPublishCatalogs.HasValue)
               {
                   schemaObject.canPublishCatalogs = this.CanPublishCatalogs.Value;
                   schemaObject.canPublishCatalogsSpecified = true;
               }
               else
               {
                   schemaObject.canPublishCatalogsSpecified = false;
               }
            schemaObject.type = this.Type;
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr;
               if (this.IsEnabled.HasValue)
               {
                   schemaObject.isEnabled = this.IsEnabled.Value;
                   schemaObject.isEnabledSpecified = true;
               }
               else
               {
                   schemaObject.isEnabledSpecified = false;
               }
               if (this.NumberOfGroups.HasValue)
               {
                   schemaObject.numberOfGroups = this.NumberOfGroups.Value;
                   schemaObject.numberOfGroupsSpecified = true;
               }
               else
               {
                   schemaObject.numberOfGroupsSpecified = false;
               }
            // Id, Type, Href, AnyAttr, Link and Metadata come from the base record. Only the name,
            // display name and the flagged values belong to this type.
            schemaObject.id = this.Id;
               if (this.StoredVMQuota.HasValue)
               {
                   schemaObject.storedVMQuota = this.StoredVMQuota.Value;
                   schemaObject.storedVMQuotaSpecified = true;
               }
               else
               {
                   schemaObject.storedVMQuotaSpecified = false;
               }
               if (this.NumberOfDisks.HasValue)
               {
                   schemaObject.numberOfDisks = this.NumberOfDisks.Value;
                   schemaObject.numberOfDisksSpecified = true;
               }
               else
               {
                   schemaObject.numberOfDisksSpecified = false;
               }
            schemaObject.name = this.Name;
               if (this.IsReadOnly.HasValue)
               {
                   schemaObject.isReadOnly = this.IsReadOnly.Value;
                   schemaObject.isReadOnlySpecified = true;
               }
               else
               {
                   schemaObject.isReadOnlySpecified = false;
               }
               if (this.NumberOfVdcs.HasValue)
               {
                   schemaObject.numberOfVdcs = this.NumberOfVdcs.Value;
                   schemaObject.numberOfVdcsSpecified = true;
               }
               else
               {
                   schemaObject.numberOfVdcsSpecified = false;
               }
            schemaObject.displayName = this.DisplayName;
            schemaObject.href = this.Href;
               if (this.NumberOfVApps.HasValue)
               {
                   schemaObject.numberOfVApps = this.NumberOfVApps.Value;
                   schemaObject.numberOfVAppsSpecified = true;
               }
               else
               {
                   schemaObject.numberOfVAppsSpecified = false;
               }
            // Each link is converted through its own GetSchemaObject. A null element inside Link
            // would throw here.
            if (this.Link != null)
            {
                // The new array has the same length as Link. With three links, three LinkType
                // elements are filled in the same order.
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // When Metadata is null, the schema object's Metadata is not assigned at all.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }
            // The return type is object, so a caller needs a cast to QueryResultOrgRecordType to
            // reach its fields.
            return schemaObject;
        }
    }
}
