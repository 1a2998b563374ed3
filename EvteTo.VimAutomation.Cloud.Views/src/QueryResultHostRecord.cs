/*
 * Wraps one host row of a query result and converts it both ways with QueryResultHostRecordType.
 * Besides four strings (name, OS version, vc and vcName), it holds nine optional booleans and two
 * optional integers, each a nullable here and a value plus Specified flag on the schema side. The
 * internal constructor lets the base class consume the schema object, then
 * PopulateFromSchemaObject copies this class's fields. GetSchemaObject builds a fresh schema
 * object from the current properties. The two directions must be kept in step: a field handled in
 * one but not the other is dropped on a round trip.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultHostRecord : QueryResultRecord
    {
        private string _name;

        /// <summary>
        /// Every nullable field here follows one rule: null means the source did not mark the value
        /// as specified, and GetSchemaObject turns null back into a false Specified flag.
        /// </summary>
        private System.Nullable<bool> _isEnabled;

        private System.Nullable<bool> _isDeleted;

        private System.Nullable<bool> _isBusy;

        private System.Nullable<bool> _isPrepared;

        private System.Nullable<bool> _isSupported;

        private System.Nullable<bool> _isHung;

        private System.Nullable<bool> _isPendingUpgrade;

        /// <summary>
        /// Stored as the raw integer from the schema; this class neither checks nor maps its range.
        /// </summary>
        private System.Nullable<int> _state;

        private string _osVersion;

        private System.Nullable<bool> _isCrossHostEnabled;

        /// <summary>
        /// A count of 0 from the server is stored as 0, not null, because only numberOfVMsSpecified
        /// decides nullness.
        /// </summary>
        private System.Nullable<int> _numberOfVMs;

        private System.Nullable<bool> _isInMaintenanceMode;

        private string _vc;

        private string _vcName;

        internal QueryResultHostRecord(
            EvteTo.VimAutomation.Cloud.Schema.QueryResultHostRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the fields declared here after the base constructor has handled the same
            // schema object and client.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Order: base members first, then the fields declared here, then AfterUpdateFromServer
        /// once they are all assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Throws InvalidCastException when schemaObjectData has any other runtime type.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultHostRecordType
                data = (EvteTo.VimAutomation.Cloud.Schema.QueryResultHostRecordType)
                schemaObjectData;

            this._name = data.name;
            // Every Specified check below follows this pattern: when the flag is false, the value
            // is ignored and the field is not assigned, so on a new record it stays null. Example:
            // isEnabledSpecified false with isEnabled true still gives IsEnabled == null.
            if (data.isEnabledSpecified)
            {
                this._isEnabled = data.isEnabled;
            }

            if (data.isDeletedSpecified)
            {
                this._isDeleted = data.isDeleted;
            }

            if (data.isBusySpecified)
            {
                this._isBusy = data.isBusy;
            }

            if (data.isPreparedSpecified)
            {
                this._isPrepared = data.isPrepared;
            }

            if (data.isSupportedSpecified)
            {
                this._isSupported = data.isSupported;
            }

            if (data.isHungSpecified)
            {
                this._isHung = data.isHung;
            }

            if (data.isPendingUpgradeSpecified)
            {
                this._isPendingUpgrade = data.isPendingUpgrade;
            }

            if (data.stateSpecified)
            {
                this._state = data.state;
            }

            // Strings need no flag; a null osVersion simply becomes null here.
            this._osVersion = data.osVersion;
            if (data.isCrossHostEnabledSpecified)
            {
                this._isCrossHostEnabled = data.isCrossHostEnabled;
            }

            if (data.numberOfVMsSpecified)
            {
                this._numberOfVMs = data.numberOfVMs;
            }

            if (data.isInMaintenanceModeSpecified)
            {
                this._isInMaintenanceMode = data.isInMaintenanceMode;
            }

            // The vc and vcName strings are copied independently; nothing here checks that they
            // agree.
            this._vc = data.vc;
            this._vcName = data.vcName;

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field of this class null until it is set through a property.
        /// </summary>
        public QueryResultHostRecord()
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

        public System.Nullable<bool> IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                this._isEnabled = value;
            }
        }

        public System.Nullable<bool> IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                this._isDeleted = value;
            }
        }

        public System.Nullable<bool> IsBusy
        {
            get
            {
                return this._isBusy;
            }
            set
            {
                this._isBusy = value;
            }
        }

        public System.Nullable<bool> IsPrepared
        {
            get
            {
                return this._isPrepared;
            }
            set
            {
                this._isPrepared = value;
            }
        }

        public System.Nullable<bool> IsSupported
        {
            get
            {
                return this._isSupported;
            }
            set
            {
                this._isSupported = value;
            }
        }

        public System.Nullable<bool> IsHung
        {
            get
            {
                return this._isHung;
            }
            set
            {
                this._isHung = value;
            }
        }

        public System.Nullable<bool> IsPendingUpgrade
        {
            get
            {
                return this._isPendingUpgrade;
            }
            set
            {
                this._isPendingUpgrade = value;
            }
        }

        public System.Nullable<int> State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        public string OsVersion
        {
            get
            {
                return this._osVersion;
            }
            set
            {
                this._osVersion = value;
            }
        }

        public System.Nullable<bool> IsCrossHostEnabled
        {
            get
            {
                return this._isCrossHostEnabled;
            }
            set
            {
                this._isCrossHostEnabled = value;
            }
        }

        public System.Nullable<int> NumberOfVMs
        {
            get
            {
                return this._numberOfVMs;
            }
            set
            {
                this._numberOfVMs = value;
            }
        }

        public System.Nullable<bool> IsInMaintenanceMode
        {
            get
            {
                return this._isInMaintenanceMode;
            }
            set
            {
                this._isInMaintenanceMode = value;
            }
        }

        public string Vc
        {
            get
            {
                return this._vc;
            }
            set
            {
                this._vc = value;
            }
        }

        public string VcName
        {
            get
            {
                return this._vcName;
            }
            set
            {
                this._vcName = value;
            }
        }

        /// <summary>
        /// Builds a new schema object per call. The assignments below follow a different order from
        /// the fields, but each target is set exactly once, so the order has no effect.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultHostRecordType
                data = new EvteTo.VimAutomation.Cloud.Schema.QueryResultHostRecordType();
            data.vcName = this.VcName;
            // Same mapping for every nullable: a value is copied with its flag set true, and null
            // sets the flag false and leaves the schema value at its default.
            if (this.IsSupported.HasValue)
            {
                data.isSupported = this.IsSupported.Value;
                data.isSupportedSpecified = true;
            }
            else
            {
                data.isSupportedSpecified = false;
            }
            if (this.IsInMaintenanceMode.HasValue)
            {
                data.isInMaintenanceMode = this.IsInMaintenanceMode.Value;
                data.isInMaintenanceModeSpecified = true;
            }
            else
            {
                data.isInMaintenanceModeSpecified = false;
            }
            data.osVersion = this.OsVersion;
            // Example: State = 0 yields state 0 with stateSpecified true; State = null yields
            // stateSpecified false with state left at its default.
            if (this.State.HasValue)
            {
                data.state = this.State.Value;
                data.stateSpecified = true;
            }
            else
            {
                data.stateSpecified = false;
            }
            if (this.IsBusy.HasValue)
            {
                data.isBusy = this.IsBusy.Value;
                data.isBusySpecified = true;
            }
            else
            {
                data.isBusySpecified = false;
            }
            // A NumberOfVMs of 0 is sent as a specified 0, which keeps it distinct from an unknown
            // count.
            if (this.NumberOfVMs.HasValue)
            {
                data.numberOfVMs = this.NumberOfVMs.Value;
                data.numberOfVMsSpecified = true;
            }
            else
            {
                data.numberOfVMsSpecified = false;
            }
            data.type = this.Type;
            if (this.IsDeleted.HasValue)
            {
                data.isDeleted = this.IsDeleted.Value;
                data.isDeletedSpecified = true;
            }
            else
            {
                data.isDeletedSpecified = false;
            }
            if (this.IsCrossHostEnabled.HasValue)
            {
                data.isCrossHostEnabled = this.IsCrossHostEnabled.Value;
                data.isCrossHostEnabledSpecified = true;
            }
            else
            {
                data.isCrossHostEnabledSpecified = false;
            }
            data.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            if (this.IsEnabled.HasValue)
            {
                data.isEnabled = this.IsEnabled.Value;
                data.isEnabledSpecified = true;
            }
            else
            {
                data.isEnabledSpecified = false;
            }
            data.id = this.Id;
            if (this.IsPrepared.HasValue)
            {
                data.isPrepared = this.IsPrepared.Value;
                data.isPreparedSpecified = true;
            }
            else
            {
                data.isPreparedSpecified = false;
            }
            data.name = this.Name;
            data.vc = Vc;
            data.href = this.Href;
            if (this.IsHung.HasValue)
            {
                data.isHung = this.IsHung.Value;
                data.isHungSpecified = true;
            }
            else
            {
                data.isHungSpecified = false;
            }
            if (this.IsPendingUpgrade.HasValue)
            {
                data.isPendingUpgrade = this.IsPendingUpgrade.Value;
                data.isPendingUpgradeSpecified = true;
            }
            else
            {
                data.isPendingUpgradeSpecified = false;
            }

            // Converts each link through its own GetSchemaObject into an array of equal length; an
            // empty Link gives an empty array, and a null Link leaves data.Link unassigned.
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] =
                        (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted only when present; otherwise data.Metadata is left unassigned.
            if (this.Metadata != null)
            {
                data.Metadata =
                    (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();
            }

            return data;
        }

    }
}
