using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///  Describes the specification of a VDC template.
    /// </summary>
    /// <remarks>
    ///  Represents the settings necessary to create a new VDC.
    /// </remarks>
    ///

    public abstract class VdcTemplateSpecification : SchemaConvertable
    {

        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcTemplateSpecification"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        internal VdcTemplateSpecification(EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // The call is virtual, so a concrete subclass's override runs here, before that
            // subclass's constructor body. Its own fields are not yet set by field initializers in
            // the constructor body at that point.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Reads nothing beyond the base data. The cast only checks that the data is a
        /// VdcTemplateSpecificationType, and it throws InvalidCastException otherwise.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationType)(schemaObjectData));
            // Subclasses that read more fields must call this method first and set their own
            // fields, since this call has already run by then.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///  Initializes a new instance of the VdcTemplateSpecification class.
        /// </summary>
        ///
        
        
        
        public VdcTemplateSpecification()
        {
        }
    }
}
