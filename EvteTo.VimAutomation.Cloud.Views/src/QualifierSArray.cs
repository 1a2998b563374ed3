/*
 * Models a / delimited string value with a qualifier, converting it to and from
 * Schema.qualifierSArray on top of QualifierString.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    public class QualifierSArray : QualifierString
    {
        /// <summary>
        /// A field of its own, separate from the _value field of QualifierString.
        /// </summary>
        private String _value;

        internal QualifierSArray(Schema.qualifierSArray schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.qualifierSArray data = (Schema.qualifierSArray)schemaObjectData;
            // Assigns this class's Value, which hides QualifierString.Value;
            // base.PopulateFromSchemaObject fills the base field instead.
            this.Value = data.Value;
            AfterUpdateFromServer();
        }

        public QualifierSArray() : base() { }

        /// <summary>
        /// The value in the array is / delimited
        /// </summary>
        public String Value
        {
            get { return _value; }
            set { _value = value; }
        }
        
        /// <summary>
        /// Qualifier comes from QualifierString and Value from this class; the string is kept whole
        /// and is not split on /.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.qualifierSArray data = new Schema.qualifierSArray();
            data.qualifier = this.Qualifier;
            data.AnyAttr = AnyAttr;
            data.Value = this.Value;
            return data;
        }

        /// <summary>
        /// Returns the raw delimited string, or null when no value was set.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}
