/*
 * Carries a single string Value between a HybridTicketType and the client view.
 * PopulateFromSchemaObject reads it after the base population, and GetSchemaObject writes it into
 * a new HybridTicketType.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.ServiceModel;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class HybridTicket : SchemaConvertable
    {
        #region ctors

        internal HybridTicket(EvteTo.VimAutomation.Cloud.Schema.HybridTicketType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.HybridTicketType)schemaObjectData;

            // Value is assigned through its property setter, unlike the other views here, which
            // write their backing fields directly.
            this.Value = schemaObject.Value;
            this.AfterUpdateFromServer();
        }

        public HybridTicket()
        {
        }

        #endregion

        #region public properties
        private string _value;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region serialization helpers

        /// <summary>
        /// Only Value is written. This type derives from SchemaConvertable rather than Resource, so
        /// no href, type, extension or link data is carried into the result.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var ret = new EvteTo.VimAutomation.Cloud.Schema.HybridTicketType();
            ret.Value = this.Value;

            return ret;
        }

        #endregion
    }
}
