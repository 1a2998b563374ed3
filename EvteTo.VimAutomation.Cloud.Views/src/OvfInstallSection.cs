/*
 * Maps an install section between its schema form and a view object. The internal constructor
 * copies a schema object in through PopulateFromSchemaObject, and GetSchemaObject builds a new
 * schema object from the current property values, including the base section's required flag,
 * extra attributes and Info message. The Any array of extra XML elements is passed as the same
 * array reference in both directions.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(InstallSection_Type))]
    public class OvfInstallSection : OvfEnvelopeSection
    {
        private ushort _initialBootStopDelay;
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Runs the base constructor first, then fills this class's own fields from the same schema
        /// object.
        /// </summary>
        internal OvfInstallSection(InstallSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields are filled before this type's own fields, and AfterUpdateFromServer runs
            // only after everything has been copied.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (InstallSection_Type)schemaObjectData;
            // The cast narrows the schema value to the ushort type of the InitialBootStopDelay
            // property.
            _initialBootStopDelay = (ushort)sourceObject.initialBootStopDelay;
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Ties the view to a server address without loading any data, so fields keep their
        /// defaults until populated.
        /// </summary>
        public OvfInstallSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfInstallSection()
        {
        }

        public ushort InitialBootStopDelay
        {
            get
            {
                return _initialBootStopDelay;
            }
            set { _initialBootStopDelay = value; }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set { _any = value; }
        }

        internal override object GetSchemaObject()
        {
            // Builds a new schema object on each call. Info is converted only when set; otherwise
            // the schema's Info stays at its default.
            var result = new InstallSection_Type();
            result.initialBootStopDelay = InitialBootStopDelay;
            result.required = this.Required;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.Info != null)
            {
                result.Info = (Msg_Type)this.Info.GetSchemaObject();
            }
            result.Any = Any;
            return result;
        }
    }
}
