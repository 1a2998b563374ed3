/*
 * Carries an IP assignment section's schemes and protocols strings between the schema type and the
 * view. The schema constructor fills the fields through PopulateFromSchemaObject. GetSchemaObject
 * writes them, along with the base section's required flag, extra attributes and Info, into a new
 * schema object.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(IpAssignmentSection_Type))]
    public class OvfIpAssignmentSection : OvfEnvelopeSection
    {
        /// <summary>
        /// These defaults hold only for views built with the parameterless or href constructor.
        /// Populating from a schema object overwrites both fields with whatever the schema holds,
        /// null included.
        /// </summary>
        private string _schemes = "";
        private string _protocols = "IPv4";
    
        internal OvfIpAssignmentSection(IpAssignmentSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (IpAssignmentSection_Type)schemaObjectData;
            _schemes = sourceObject.schemes;
            _protocols = sourceObject.protocols;
            AfterUpdateFromServer();
        }

        public OvfIpAssignmentSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfIpAssignmentSection()
        {
        }

        public string Schemes
        {
            get
            {
                return _schemes;
            }
            set { _schemes = value; }
        }

        public string Protocols
        {
            get
            {
                return _protocols;
            }
            set { _protocols = value; }
        }

        internal override object GetSchemaObject()
        {
            // No Any element array is written for this section; extensions travel only as
            // attributes through AnyAttr.
            var result = new IpAssignmentSection_Type();
            result.schemes = Schemes;
            result.protocols = Protocols;
            result.required = this.Required;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.Info != null)
            {
                result.Info = (Msg_Type)this.Info.GetSchemaObject();
            }
            return result;
        }
    }
}
