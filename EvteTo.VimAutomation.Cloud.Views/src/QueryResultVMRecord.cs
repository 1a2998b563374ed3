/*
 * Wraps one virtual machine row from a cloud query result as an editable view object and converts
 * it both ways between that view and the XML schema type QueryResultVMRecordType.
 * PopulateFromSchemaObject copies the schema values into private fields, and GetSchemaObject
 * builds a fresh schema object back from the public properties. Both methods keep the same
 * convention for value-type attributes: the schema type pairs each one with a Specified flag, and
 * the view represents "not specified" as a null Nullable. Members such as Id, Href, Type, Link,
 * Metadata and AnyAttr come from the QueryResultRecord base, and this class only carries them
 * across in GetSchemaObject.
 */
using System;
using System.Management.Automation;

using SchemaData = EvteTo.VimAutomation.Cloud.Schema;

using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{   
    public class QueryResultVMRecord : QueryResultRecord
    {
        private String _name;
        private String _containerName;
        private String _container;
        private String _ownerName;
        private String _owner;
        private String _vdc;
        /// <summary>
        /// The nullable fields are only assigned when the schema object's matching Specified flag
        /// is true, so null here means the attribute was absent from the server data rather than
        /// false or zero.
        /// </summary>
        private Nullable<Boolean> _isVAppTemplate;
        private Nullable<Boolean> _isDeleted;
        private String _guestOs;
        private Nullable<Int32> _numberOfCpus;
        private Nullable<Int32> _memoryMB;
        private String _status;
        private String _networkName;
        private String _network;
        private String _ipAddress;
        private Nullable<Boolean> _isBusy;
        private Nullable<Boolean> _isDeployed;
        private Nullable<Boolean> _isPublished;
        private String _catalogName;
        private Nullable<Int32> _hardwareVersion;
        private Nullable<Boolean> _isInMaintenanceMode;
        private String _storageProfileName;
        /// <summary>
        /// Runs the base constructor with the same schema object first, then fills this subtype's
        /// fields from it.
        /// </summary>
        internal QueryResultVMRecord(SchemaData.QueryResultVMRecordType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);

        }
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base call comes first so inherited members are filled before this type's fields
            // are set and before AfterUpdateFromServer runs at the end.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException if a schema object of any other type is passed
            // in.
            SchemaData.QueryResultVMRecordType schemaObject = (SchemaData.QueryResultVMRecordType)schemaObjectData;
            this._name = schemaObject.name;
            this._containerName = schemaObject.containerName;
            this._container = schemaObject.container;
            this._ownerName = schemaObject.ownerName;
            this._owner = schemaObject.owner;
            this._vdc = schemaObject.vdc;
            // When the flag is false the assignment is skipped, so a new object keeps null, but a
            // repopulated object keeps whatever value an earlier populate stored.
            if (schemaObject.isVAppTemplateSpecified) {
                this._isVAppTemplate = schemaObject.isVAppTemplate;
            }
            if (schemaObject.isDeletedSpecified) {
                this._isDeleted = schemaObject.isDeleted;
            }
            this._guestOs = schemaObject.guestOs;
            if (schemaObject.numberOfCpusSpecified) {
                this._numberOfCpus = schemaObject.numberOfCpus;
            }
            if (schemaObject.memoryMBSpecified) {
                this._memoryMB = schemaObject.memoryMB;
            }
            this._status = schemaObject.status;
            this._networkName = schemaObject.networkName;
            this._network = schemaObject.network;
            this._ipAddress = schemaObject.ipAddress;
            if (schemaObject.isBusySpecified) {
                this._isBusy = schemaObject.isBusy;
            }
            if (schemaObject.isDeployedSpecified) {
                this._isDeployed = schemaObject.isDeployed;
            }
            if (schemaObject.isPublishedSpecified) {
                this._isPublished = schemaObject.isPublished;
            }
            this._catalogName = schemaObject.catalogName;
            if (schemaObject.hardwareVersionSpecified) {
                this._hardwareVersion = schemaObject.hardwareVersion;
            }
            if (schemaObject.isInMaintenanceModeSpecified) {
                this._isInMaintenanceMode = schemaObject.isInMaintenanceMode;
            }
            this._storageProfileName = schemaObject.storageProfileName;

            // Called only after every field of this type has been written, so the hook sees a
            // fully updated record.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field null, so GetSchemaObject on a record built this way marks all of this
        /// type's Specified flags false.
        /// </summary>
        public QueryResultVMRecord()
        {
        }
        
        public String Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        
        public String ContainerName
        {
            get { return this._containerName; }
            set { this._containerName = value; }
        }
        
        public String Container
        {
            get { return this._container; }
            set { this._container = value; }
        }
        
        public String OwnerName
        {
            get { return this._ownerName; }
            set { this._ownerName = value; }
        }
        
        public String Owner
        {
            get { return this._owner; }
            set { this._owner = value; }
        }
        
        public String Vdc
        {
            get { return this._vdc; }
            set { this._vdc = value; }
        }
        
        public Nullable<Boolean> IsVAppTemplate
        {
            get { return this._isVAppTemplate; }
            set { this._isVAppTemplate = value; }
        }
        
        public Nullable<Boolean> IsDeleted
        {
            get { return this._isDeleted; }
            set { this._isDeleted = value; }
        }
        
        public String GuestOs
        {
            get { return this._guestOs; }
            set { this._guestOs = value; }
        }
        
        public Nullable<Int32> NumberOfCpus
        {
            get { return this._numberOfCpus; }
            set { this._numberOfCpus = value; }
        }

        /// <summary>
        /// Setting null here makes GetSchemaObject send memoryMBSpecified as false instead of
        /// sending a value.
        /// </summary>
        public Nullable<Int32> MemoryMB
        {
            get { return this._memoryMB; }
            set { this._memoryMB = value; }
        }
        
        public String Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        
        public String NetworkName
        {
            get { return this._networkName; }
            set { this._networkName = value; }
        }
        
        public String Network
        {
            get { return this._network; }
            set { this._network = value; }
        }
        
        public String IpAddress
        {
            get { return this._ipAddress; }
            set { this._ipAddress = value; }
        }
        
        public Nullable<Boolean> IsBusy
        {
            get { return this._isBusy; }
            set { this._isBusy = value; }
        }
        
        public Nullable<Boolean> IsDeployed
        {
            get { return this._isDeployed; }
            set { this._isDeployed = value; }
        }

        public Nullable<Boolean> IsPublished
        {
            get { return this._isPublished; }
            set { this._isPublished = value; }
        }
        
        public String CatalogName
        {
            get { return this._catalogName; }
            set { this._catalogName = value; }
        }
        
        public Nullable<Int32> HardwareVersion
        {
            get { return this._hardwareVersion; }
            set { this._hardwareVersion = value; }
        }
        
        public Nullable<Boolean> IsInMaintenanceMode
        {
            get { return this._isInMaintenanceMode; }
            set { this._isInMaintenanceMode = value; }
        }
                
        public String StorageProfileName
        {
            get { return this._storageProfileName; }
            set { this._storageProfileName = value; }
        }
        

        /// <summary>
        /// Builds a new schema object on each call rather than reusing one, so changes to the
        /// returned object do not reach this view. Strings are copied as they are, null included,
        /// while each nullable property is split into a value and a Specified flag.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SchemaData.QueryResultVMRecordType returnObj = new SchemaData.QueryResultVMRecordType();
                                            
            // Worked case: IsBusy = true gives isBusy = true and isBusySpecified = true; IsBusy =
            // null gives isBusySpecified = false and leaves isBusy at its default, which the flag
            // marks as unused. The same pattern repeats for every nullable property below.
            if (this.IsBusy.HasValue)
            {
                returnObj.isBusy = this.IsBusy.Value;
                returnObj.isBusySpecified = true;
            }
            else
            {
                returnObj.isBusySpecified = false;
            }
                                                
            if (this.IsVAppTemplate.HasValue)
            {
                returnObj.isVAppTemplate = this.IsVAppTemplate.Value;
                returnObj.isVAppTemplateSpecified = true;
            }
            else
            {
                returnObj.isVAppTemplateSpecified = false;
            }
                                                
            // Type, Id and Href are inherited from the base record and are copied so the rebuilt
            // schema object keeps the record's identity and kind.
            returnObj.type = Type;
            returnObj.storageProfileName = this.StorageProfileName;
                                                
            if (this.IsDeployed.HasValue)
            {
                returnObj.isDeployed = this.IsDeployed.Value;
                returnObj.isDeployedSpecified = true;
            }
            else
            {
                returnObj.isDeployedSpecified = false;
            }
                                                
            returnObj.network = this.Network;
            returnObj.id = Id;
            returnObj.vdc = this.Vdc;
            returnObj.name = Name;
            returnObj.guestOs = GuestOs;
                                                
            if (this.NumberOfCpus.HasValue)
            {
                returnObj.numberOfCpus = this.NumberOfCpus.Value;
                returnObj.numberOfCpusSpecified = true;
            }
            else
            {
                returnObj.numberOfCpusSpecified = false;
            }
                                                
            returnObj.networkName = NetworkName;
            returnObj.href = Href;
            returnObj.ipAddress = IpAddress;
            returnObj.ownerName = OwnerName;
                                                
            if (this.IsInMaintenanceMode.HasValue)
            {
                returnObj.isInMaintenanceMode = this.IsInMaintenanceMode.Value;
                returnObj.isInMaintenanceModeSpecified = true;
            }
            else
            {
                returnObj.isInMaintenanceModeSpecified = false;
            }
                                                
            returnObj.status = Status;
                                                
            if (this.IsPublished.HasValue)
            {
                returnObj.isPublished = this.IsPublished.Value;
                returnObj.isPublishedSpecified = true;
            }
            else
            {
                returnObj.isPublishedSpecified = false;
            }
                                                
            if (this.IsDeleted.HasValue)
            {
                returnObj.isDeleted = this.IsDeleted.Value;
                returnObj.isDeletedSpecified = true;
            }
            else
            {
                returnObj.isDeletedSpecified = false;
            }
                                                
            // AnyAttr is stored on the base as a different static type, so it is cast back to the
            // XmlAttribute array the schema type expects; a null stays null.
            returnObj.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            returnObj.catalogName = this.CatalogName;
            returnObj.container = this.Container;
            returnObj.containerName = ContainerName;
            returnObj.owner = this.Owner;
                                                
            if (this.MemoryMB.HasValue)
            {
                returnObj.memoryMB = this.MemoryMB.Value;
                returnObj.memoryMBSpecified = true;
            }
            else
            {
                returnObj.memoryMBSpecified = false;
            }
                                                
            if (this.HardwareVersion.HasValue)
            {
                returnObj.hardwareVersion = this.HardwareVersion.Value;
                returnObj.hardwareVersionSpecified = true;
            }
            else
            {
                returnObj.hardwareVersionSpecified = false;
            }
                                                
            // When Link is null, returnObj.Link is never assigned. Otherwise each link converts
            // itself through its own GetSchemaObject, so three links give a new array of three
            // schema LinkType entries in the same order.
            if (this.Link != null)
            {
                returnObj.Link = new SchemaData.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    returnObj.Link[i] = (SchemaData.LinkType)this.Link[i].GetSchemaObject();
                }
            }                    
                                                
            // Metadata is converted only when present, so a record without metadata sends none.
            if (this.Metadata != null)
            {
                returnObj.Metadata = (SchemaData.MetadataType)this.Metadata.GetSchemaObject();
            }                    
                                                
            return returnObj;
        }        
    }
}
