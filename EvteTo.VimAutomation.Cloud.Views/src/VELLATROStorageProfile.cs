/*
 * Holds a storage profile's name, MoRef, VimObjectType, free and total storage in megabytes and
 * its DataStoreRefs, and converts them to and from the matching schema type.
 * PopulateFromSchemaObject reads a schema object after the VCloudExtensible base has taken its
 * part. GetSchemaObject builds a new schema object from the current properties. The class has no
 * href constructor and no refresh or save method, so it is filled only from a schema object handed
 * in or through its setters.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using Spring.Rest.Client;
    using Spring.Http;

    /// <summary>
    /// Represents the VELLATROStorageProfile view.
    /// </summary>
    public class VELLATROStorageProfile : VCloudExtensible
    {
        private string _name;
        private string _moRef;
        private string _vimObjectType;
        /// <summary>
        /// Nullable so that a size the server did not specify can be told apart from a size of 0.
        /// </summary>
        private System.Nullable<double> _freeStorageMb;
        private System.Nullable<double> _totalStorageMb;
        private VimObjectRefs _dataStoreRefs;

        /// <summary>
        /// Initializes a new instance of the VELLATROStorageProfile class from the supplied schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object to initialize from.</param>
        /// <param name="client">Cloud client to associate with this object.</param>
        internal VELLATROStorageProfile(EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Populates the fields this class adds once base(...) has run.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populates this class with data from the given schema object. The schema object must
        /// be of type expected by this view.
        /// </summary>
        /// <param name="schemaObjectData">Schema object from which to populate.</param>
        /// <param name="client">Cloud Client to associate with this object.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields come first; AfterUpdateFromServer at the end then sees the whole object.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType _VELLATROStorageProfileData = (EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType)schemaObjectData;
            // Strings are copied as given, null included, so a reload replaces them.
            this._name = _VELLATROStorageProfileData.name;
            this._moRef = _VELLATROStorageProfileData.MoRef;
            this._vimObjectType = _VELLATROStorageProfileData.VimObjectType;
            // Sizes are assigned only when flagged as specified; when absent, the field keeps its
            // earlier value. Example: a first load with FreeStorageMb 500 followed by a reload
            // without it leaves FreeStorageMb at 500, while a fresh object stays null.
            if (_VELLATROStorageProfileData.FreeStorageMbSpecified)
            {
                this._freeStorageMb = _VELLATROStorageProfileData.FreeStorageMb;
            }
            if (_VELLATROStorageProfileData.TotalStorageMbSpecified)
            {
                this._totalStorageMb = _VELLATROStorageProfileData.TotalStorageMb;
            }
            // DataStoreRefs is replaced on every populate, unlike the two sizes.
            this._dataStoreRefs = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VimObjectRefs>(_VELLATROStorageProfileData.DataStoreRefs, client);
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the VELLATROStorageProfile class.
        /// </summary>
        public VELLATROStorageProfile()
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

        public string MoRef
        {
            get
            {
                return this._moRef;
            }

            set
            {
                this._moRef = value;
            }
        }

        public string VimObjectType
        {
            get
            {
                return this._vimObjectType;
            }

            set
            {
                this._vimObjectType = value;
            }
        }

        /// <summary>
        /// Setting null here makes GetSchemaObject mark the value as not specified.
        /// </summary>
        public System.Nullable<double> FreeStorageMb
        {
            get
            {
                return this._freeStorageMb;
            }

            set
            {
                this._freeStorageMb = value;
            }
        }

        public System.Nullable<double> TotalStorageMb
        {
            get
            {
                return this._totalStorageMb;
            }

            set
            {
                this._totalStorageMb = value;
            }
        }

        public VimObjectRefs DataStoreRefs
        {
            get
            {
                return this._dataStoreRefs;
            }

            set
            {
                this._dataStoreRefs = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        /// <returns>Schema object corresponding to this object.</returns>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType data = new EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType();

            // Only name, extensions and this class's fields are written; no href, type or Link is
            // set on the schema object.
            data.name = this.Name;
            data.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            data.MoRef = this.MoRef;
            data.VimObjectType = this.VimObjectType;
            // With FreeStorageMb 0.0 the flag is true and 0 is sent; with null the flag is false
            // and the double default is left unflagged.
            if (this.FreeStorageMb.HasValue) 
            {
                data.FreeStorageMb = this.FreeStorageMb.Value;
                data.FreeStorageMbSpecified = true;
            } 
            else 
            {
                data.FreeStorageMbSpecified = false;
            }
            if (this.TotalStorageMb.HasValue) 
            {
                data.TotalStorageMb = this.TotalStorageMb.Value;
                data.TotalStorageMbSpecified = true;
            } 
            else 
            {
                data.TotalStorageMbSpecified = false;
            }
            if (this.DataStoreRefs != null)
            {
                // VimObjectRefs converts to an array of VimObjectRefType, not a single object,
                // hence the array cast.
                data.DataStoreRefs = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType[])this.DataStoreRefs.GetSchemaObject();
            }
            // A new schema object is returned on each call, and its extension array is new, so
            // changing that array does not alter this view's array.
            return data;
        }
    }
}
