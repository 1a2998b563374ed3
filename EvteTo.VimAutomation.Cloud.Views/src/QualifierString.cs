/*
 * Models a string value with a Boolean qualifier, converting both to and from
 * Schema.qualifierString; QualifierSArray builds on it.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// Qualified String type. This is a simple scalar type, but we model it as a complex type so that we can extend, like all the RASD types, VCloudExtensibleType.
    /// </summary>
    public class QualifierString : CimString
    {
        /// <summary>
        /// Copied to and from the schema's qualifier member without interpretation.
        /// </summary>
        private Boolean _qualifier;
        private String _value;

        internal QualifierString(Schema.qualifierString schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            // Base fields come first, then the qualifier and value, and AfterUpdateFromServer runs
            // last.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.qualifierString data = (Schema.qualifierString)schemaObjectData;
            _qualifier = data.qualifier;
            this.Value = data.Value;
            AfterUpdateFromServer();
        }

        public QualifierString() : base() { }

        public Boolean Qualifier
        {
            get { return _qualifier; }
            set { _qualifier = value; }
        }

        public String Value
        {
            get { return _value; }
            set { _value = value; }
        }
        
        /// <summary>
        /// Writes qualifier, AnyAttr and Value only; no extensions are copied.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.qualifierString data = new Schema.qualifierString();
            data.qualifier = this.Qualifier;
            data.AnyAttr = AnyAttr;
            data.Value = this.Value;
            return data;
        }

        /// <summary>
        /// Returns the value itself, or null when it is unset; the qualifier is not included.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}
