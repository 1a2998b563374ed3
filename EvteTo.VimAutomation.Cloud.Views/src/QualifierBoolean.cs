/*
 * Models a Boolean value with a Boolean qualifier attached, converting both to and from
 * Schema.qualifierBoolean; ToString renders only the value.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// Qualified Boolean type. This is a simple scalar type, but we model it as a complex type so that we can extend, like all the RASD types, VCloudExtensibleType.
    /// </summary>
    public class QualifierBoolean : CimBoolean
    {
        /// <summary>
        /// Copied to and from the schema's qualifier member; its meaning is not interpreted here.
        /// </summary>
        private Boolean _qualifier;
        private Boolean _value;

        internal QualifierBoolean(Schema.qualifierBoolean schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.qualifierBoolean data = (Schema.qualifierBoolean)schemaObjectData;
            _qualifier = data.qualifier;
            // Sets the Boolean Value property declared in this class.
            this.Value = data.Value;
            AfterUpdateFromServer();
        }

        public QualifierBoolean() : base() { }

        public Boolean Qualifier
        {
            get { return _qualifier; }
            set { _qualifier = value; }
        }

        public Boolean Value
        {
            get { return _value; }
            set { _value = value; }
        }
        
        /// <summary>
        /// Writes qualifier, AnyAttr and Value; no extensions are copied.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.qualifierBoolean data = new Schema.qualifierBoolean();
            data.qualifier = Qualifier;
            data.AnyAttr = AnyAttr;
            data.Value = this.Value;
            return data;
        }

        /// <summary>
        /// Gives Boolean.ToString of the value, True or False; the qualifier is not shown.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
