/*
 * Maps locality parameters, a list of resource-entity references, between LocalityParamsType and a
 * view object. PopulateFromSchemaObject fills the inherited fields, converts each schema reference
 * into a Reference view, and then calls AfterUpdateFromServer. GetSchemaObject builds a new
 * LocalityParamsType, copying AnyAttr and the extensions by hand and turning each Reference back
 * into a ReferenceType.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;


    public  
   partial class LocalityParams : VCloudExtensible
    {
        #region Constructors
        internal LocalityParams(LocalityParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject((object)schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            LocalityParamsType localityParams = (LocalityParamsType)schemaObjectData;

            // _resourceEntity
            if (localityParams.ResourceEntity != null)
            {
                // A null ResourceEntity skips this block and keeps any earlier array; an empty one
                // gives an empty array.
                this._resourceEntity = new Reference[localityParams.ResourceEntity.Length];
                for (int i = 0; i < localityParams.ResourceEntity.Length; i++)
                {
                    this._resourceEntity[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(localityParams.ResourceEntity[i], client);
                }
            }
            // Runs after the references are converted.
            AfterUpdateFromServer();
        }

        public LocalityParams()
        {
        }
        #endregion
        #region Public Properties
        public Reference[] ResourceEntity
        {
            get
            {
                return this._resourceEntity;
            }
            set
            {
                this._resourceEntity = value;
            }
        }
        #endregion
        #region GetSchemaObject methods
        internal override object GetSchemaObject()
        {
            LocalityParamsType localityParams = new LocalityParamsType();
            localityParams.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                localityParams.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    localityParams.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // _resourceEntity
            if (this.ResourceEntity != null)
            {
                localityParams.ResourceEntity = new ReferenceType[this.ResourceEntity.Length];
                for (int i = 0; i < this.ResourceEntity.Length; i++)
                {
                    // Each Reference produces its own ReferenceType, in array order; a null entry
                    // throws NullReferenceException.
                    localityParams.ResourceEntity[i] = (ReferenceType)this.ResourceEntity[i].GetSchemaObject();
                }
            }
            return localityParams;
        }
        #endregion
        #region Members
        /// <summary>
        /// Shared with the ResourceEntity property by reference, so edits to the returned array
        /// change this object.
        /// </summary>
        private Reference[] _resourceEntity;
        #endregion
    }
}
