/*
 * Converts one deployment option configuration between the schema type and a view object. It keeps
 * the option's id, default flag, extra XML attributes, and label and description messages. Because
 * it derives from `SchemaConvertable`, it holds its own `AnyAttr`, which passes through unchanged.
 * The label and description are turned into `OvfMsg` views and back into `Msg_Type`.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;

    public class DeploymentOptionSection_TypeConfiguration : SchemaConvertable
    {
        private string _id;
        private bool _default;
        /// <summary>
        /// The same collection instance is handed through in both directions.
        /// </summary>
        private XmlAttributeCollection _anyAttr;
        private OvfMsg _label;
        private OvfMsg _description;

        internal DeploymentOptionSection_TypeConfiguration(EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_TypeConfiguration schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // This cast runs before the base is filled, so a wrong schema type throws before
            // anything is changed.
            EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_TypeConfiguration srcInfo = 
                (EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_TypeConfiguration)schemaObjectData;

            base.PopulateFromSchemaObject(schemaObjectData, client);

            _id = srcInfo.id;
            _default = srcInfo.@default;
            _anyAttr = srcInfo.AnyAttr;
            // The label and description are converted with the same client. The result for a null
            // source depends on `ConvertFromSchemaObject`.
            _label = ConvertFromSchemaObject<OvfMsg>(srcInfo.Label, client);
            _description = ConvertFromSchemaObject<OvfMsg>(srcInfo.Description, client);

            AfterUpdateFromServer();
        }

        // Construct a default object
        public DeploymentOptionSection_TypeConfiguration() { }

        //
        // Public properties
        //

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool Default
        {
            get { return _default; }
            set { _default = value; }
        }

        public XmlAttributeCollection AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }

        public OvfMsg Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public OvfMsg Description
        {
            get { return _description; }
            set { _description = value; }
        }

        //
        // Conversion methods
        //

        internal override object GetSchemaObject()
        {
            var schemaObject = new EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_TypeConfiguration();

            schemaObject.id = Id;
            // `Default` is a plain bool, so it is always written, false included.
            schemaObject.@default = Default;
            schemaObject.AnyAttr = this.AnyAttr;
            // Null messages are skipped and leave the schema members unset.
            if (Label != null)
                schemaObject.Label = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type)_label.GetSchemaObject();
            if (Description != null)
                schemaObject.Description = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type)Description.GetSchemaObject();

            return schemaObject;
        }
    }
}
