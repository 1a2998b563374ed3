/*
 * Holds the parameters for importing a VM into an existing vApp and converts them to and from the
 * schema type ImportVmIntoExistingVAppParamsType. Data from the server comes in through the
 * internal constructor, which passes the schema object to PopulateFromSchemaObject. That method
 * runs the base population first, copies the scalar values, and converts the nested references and
 * disk entries into view objects bound to the same client. Callers can also build an instance with
 * the public constructor and the setters. GetSchemaObject goes the other way: it builds a new
 * schema object from the current property values, including the inherited AnyAttr and
 * VCloudExtension data.
 */
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class ImportVmIntoExistingVAppParams : VCloudExtensible
    {

        /// <summary>
        /// Written to the schema on every GetSchemaObject call, because it is a plain bool with no
        /// Specified flag, so a new instance sends false unless it is set.
        /// </summary>
        private bool _sourceMove;

        private string _vmName;

        private string _vmDescription;

        private string _vAppScopedLocalId;

        private string _computerName;

        private string _vmMoRef;

        private Reference _vdcStorageProfile;

        private Reference _vApp;

        /// <summary>
        /// Null when the schema had no disk array or nothing was assigned; otherwise its order
        /// follows the schema array, index for index.
        /// </summary>
        private ImportedDisk[] _importedDisk;

        /// <summary>
        /// Population happens during construction, so an instance built this way matches the schema
        /// object as soon as it exists.
        /// </summary>
        internal ImportVmIntoExistingVAppParams(EvteTo.VimAutomation.Cloud.Schema.ImportVmIntoExistingVAppParamsType schemaObject, CloudClient client) : base((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensibleType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base population comes first, so inherited state is in place before this class's own
            // fields are filled.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast is direct, so any argument that is not this schema type or a type derived
            // from it throws InvalidCastException.
            EvteTo.VimAutomation.Cloud.Schema.ImportVmIntoExistingVAppParamsType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.ImportVmIntoExistingVAppParamsType)schemaObjectData;
            this._sourceMove = schemaObject.sourceMove;
            this._vmName = schemaObject.VmName;
            this._vmDescription = schemaObject.VmDescription;
            this._vAppScopedLocalId = schemaObject.VAppScopedLocalId;
            this._computerName = schemaObject.ComputerName;
            this._vmMoRef = schemaObject.VmMoRef;
            // Both references are stored as Reference views bound to the client rather than as raw
            // schema objects, and they are reassigned on every population.
            this._vdcStorageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);
            this._vApp = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VApp, client);
            // When the schema has no disk array, the field is not touched and keeps whatever it
            // held before, which is null on a fresh instance.
            if (schemaObject.ImportedDisk != null)
            {
                // The view array matches the schema array's length, and element i converts element
                // i; for example, two schema disks give a two-element array.
                this._importedDisk = new ImportedDisk[schemaObject.ImportedDisk.Length];
                for (int i = 0; (i < schemaObject.ImportedDisk.Length); i = (i + 1))
                {
                    this._importedDisk[i] = SchemaConvertable.ConvertFromSchemaObject<ImportedDisk>(schemaObject.ImportedDisk[i], client);
                }
            }
            // Runs only after every field above has been assigned.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field at its default, with SourceMove false and all strings, references and
        /// the array null, for callers building a request by hand.
        /// </summary>
        public ImportVmIntoExistingVAppParams()
        {
        }

        public bool SourceMove
        {
            get
            {
                return this._sourceMove;
            }
            set
            {
                this._sourceMove = value;
            }
        }

        public string VmName
        {
            get
            {
                return this._vmName;
            }
            set
            {
                this._vmName = value;
            }
        }

        public string VmDescription
        {
            get
            {
                return this._vmDescription;
            }
            set
            {
                this._vmDescription = value;
            }
        }

        public string VAppScopedLocalId
        {
            get
            {
                return this._vAppScopedLocalId;
            }
            set
            {
                this._vAppScopedLocalId = value;
            }
        }

        public string ComputerName
        {
            get
            {
                return this._computerName;
            }
            set
            {
                this._computerName = value;
            }
        }

        public string VmMoRef
        {
            get
            {
                return this._vmMoRef;
            }
            set
            {
                this._vmMoRef = value;
            }
        }

        public Reference VdcStorageProfile
        {
            get
            {
                return this._vdcStorageProfile;
            }
            set
            {
                this._vdcStorageProfile = value;
            }
        }

        public Reference VApp
        {
            get
            {
                return this._vApp;
            }
            set
            {
                this._vApp = value;
            }
        }

        public ImportedDisk[] ImportedDisk
        {
            get
            {
                return this._importedDisk;
            }
            set
            {
                this._importedDisk = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Each call builds a fresh schema object from the current properties, and nothing is
            // cached between calls.
            EvteTo.VimAutomation.Cloud.Schema.ImportVmIntoExistingVAppParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.ImportVmIntoExistingVAppParamsType();
            // sourceMove is always written, and the inherited AnyAttr array is then assigned
            // through a cast to the base schema type.
            schemaObject.sourceMove = this.SourceMove;
            ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensibleType)(schemaObject)).AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Inherited extensions are converted one by one through their own GetSchemaObject; a
            // null array leaves the schema field unset, but a null element inside it would throw.
            if ((this.VCloudExtension != null))
            {
                ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensibleType)(schemaObject)).VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensibleType)(schemaObject)).VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.VmName = this.VmName;
            schemaObject.VmDescription = this.VmDescription;
            schemaObject.VAppScopedLocalId = this.VAppScopedLocalId;
            schemaObject.ComputerName = this.ComputerName;
            schemaObject.VmMoRef = this.VmMoRef;
            // A null reference is skipped, which leaves the schema field null; a set reference is
            // serialized by its own GetSchemaObject.
            if ((this.VdcStorageProfile != null))
            {
                schemaObject.VdcStorageProfile = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VdcStorageProfile.GetSchemaObject()));
            }
            if ((this.VApp != null))
            {
                schemaObject.VApp = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VApp.GetSchemaObject()));
            }
            if ((this.ImportedDisk != null))
            {
                // The result has the same shape as the view array: three disks here yield a
                // three-element ImportedDiskType array in the same order.
                schemaObject.ImportedDisk = new EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType[this.ImportedDisk.Length];
                for (int i = 0; (i < this.ImportedDisk.Length); i = (i + 1))
                {
                    schemaObject.ImportedDisk[i] = ((EvteTo.VimAutomation.Cloud.Schema.ImportedDiskType)(this.ImportedDisk[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
