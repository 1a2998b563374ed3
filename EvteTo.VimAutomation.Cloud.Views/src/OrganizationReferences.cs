using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
    ///<summary>
    /// The list of organizations.
    ///</summary>
    public partial class OrganizationReferences : VCloudExtensible
    {
        /// <summary>
        /// Stays null when the server sends no entries, so callers must check for null before
        /// iterating.
        /// </summary>
        private OrganizationReference[] _organizationReference; 


        /// <summary>
        /// The schema object carries the full list; each entry becomes its own view bound to the
        /// same client.
        /// </summary>
        internal OrganizationReferences(OrganizationReferencesType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <exclude/>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrganizationReferencesType dataobject = (OrganizationReferencesType) schemaObjectData;

            // If the server sends no list the previous array is kept, so a refresh that returns
            // nothing does not empty an earlier result.
            if (dataobject.OrganizationReference != null) {
                _organizationReference = new OrganizationReference[dataobject.OrganizationReference.Length];
                for (int i = 0;  i < dataobject.OrganizationReference.Length; i++) {
                        // Each element is converted separately, preserving order and length; a
                        // null element in the source array is handed to the converter as is.
                        _organizationReference[i] = SchemaConvertable.ConvertFromSchemaObject<OrganizationReference>(dataobject.OrganizationReference[i], client);
                }
            }


            this.AfterUpdateFromServer();
        }
        ///<summary>
        /// Creates an OrganizationReferences that is not connected server.
        //An individual instance of this class can be populated and uploaded to the server using the UpdateServer() method.
        //To create a new reference inside an entity, retrieve an instance of the entity and create an instance of
        //this class to assign to the appropriate property in the entity.

        ///</summary>
        public OrganizationReferences() : base(){}


        /// <summary>
        /// Gets or sets the OrganizationReference property/element.
        /// </summary>
        /// <remarks>
        /// The list of organizations.
        /// </remarks>
        public OrganizationReference[] OrganizationReference
        {
            get { return _organizationReference; }
            set
            {
                // The array is stored by reference; changing its elements afterwards changes what
                // GetSchemaObject will send.
                _organizationReference = value;
            }
        }

        /// <exclude/>
        internal override object GetSchemaObject()
        {
            OrganizationReferencesType dataObject = new OrganizationReferencesType();
            dataObject.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if(this.VCloudExtension != null)
            {
                dataObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    dataObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Goes through the property rather than the field, so a subclass override of the
            // property would affect what is serialized.
            if(this.OrganizationReference != null)
            {
                dataObject.OrganizationReference = new OrganizationReferenceType[this.OrganizationReference.Length];
                for (int i = 0; i < this.OrganizationReference.Length; i++)
                {
                    // The cast assumes each element produces its own schema type; a null element
                    // here throws a null reference exception.
                    dataObject.OrganizationReference[i] = (OrganizationReferenceType)this.OrganizationReference[i].GetSchemaObject();
                }
            }
            return dataObject;
        }

    }
}
