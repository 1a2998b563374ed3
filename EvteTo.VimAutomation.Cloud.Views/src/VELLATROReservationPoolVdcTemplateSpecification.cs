namespace EvteTo.VimAutomation.Cloud.Views
{
    using Spring.Rest.Client;
    using Spring.Http;

    /// <summary>
    /// Represents the VELLATROReservationPoolVdcTemplateSpecification view.
    /// </summary>
    public class VELLATROReservationPoolVdcTemplateSpecification : VELLATROVdcTemplateSpecification
    {
        /// <summary>
        /// Initializes a new instance of the VELLATROReservationPoolVdcTemplateSpecification class from the supplied schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object to initialize from.</param>
        /// <param name="client">Cloud client to associate with this object.</param>
        internal VELLATROReservationPoolVdcTemplateSpecification(EvteTo.VimAutomation.Cloud.Schema.VELLATROReservationPoolVdcTemplateSpecificationType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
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
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast checks that the schema type matches and throws InvalidCastException
            // otherwise. This view declares no fields of its own beyond those of its base.
            EvteTo.VimAutomation.Cloud.Schema.VELLATROReservationPoolVdcTemplateSpecificationType _VELLATROReservationPoolVdcTemplateSpecificationData = (EvteTo.VimAutomation.Cloud.Schema.VELLATROReservationPoolVdcTemplateSpecificationType)schemaObjectData;
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the VELLATROReservationPoolVdcTemplateSpecification class.
        /// </summary>
        public VELLATROReservationPoolVdcTemplateSpecification()
        {
        }
    
        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        /// <returns>Schema object corresponding to this object.</returns>
        internal override object GetSchemaObject()
        {
            // Builds only the template fields. The result carries no href or type, so it suits
            // embedding in a larger request, not a standalone PUT.
            EvteTo.VimAutomation.Cloud.Schema.VELLATROReservationPoolVdcTemplateSpecificationType data = new EvteTo.VimAutomation.Cloud.Schema.VELLATROReservationPoolVdcTemplateSpecificationType();

            data.ThinProvision = this.ThinProvision;
            data.FastProvisioningEnabled = this.FastProvisioningEnabled;
            if (this.Item != null)
            {
                // Item converts itself to its own schema shape, and the result is assigned
                // untyped.
                data.Item = this.Item.GetSchemaObject();
            }
            return data;
        }
    }
}
