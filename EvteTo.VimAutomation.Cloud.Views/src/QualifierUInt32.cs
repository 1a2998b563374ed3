using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// Qualified unsigned Int type. This is a simple scalar type, but we model it as a complex type so that we can extend, like all the RASD types, VCloudExtensibleType.
    /// </summary>
    public class QualifierUInt32 : CimUnsignedInt
    {
        private Boolean _qualifier;
        /// <summary>
        /// UInt32, so the value ranges from 0 to 4294967295 and defaults to 0.
        /// </summary>
        private UInt32 _value;

        internal QualifierUInt32(Schema.qualifierUInt32 schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.qualifierUInt32 data = (Schema.qualifierUInt32)schemaObjectData;
            // Both values are copied unconditionally, since there is no Specified flag for them.
            _qualifier = data.qualifier;
            this.Value = data.Value;
            AfterUpdateFromServer();
        }

        public QualifierUInt32() : base() { }

        public Boolean Qualifier
        {
            get { return _qualifier; }
            set { _qualifier = value; }
        }

        public UInt32 Value
        {
            get { return _value; }
            set { _value = value; }
        }
        
        /// <summary>
        /// Writes only qualifier, AnyAttr and Value into a new schema object.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.qualifierUInt32 data = new Schema.qualifierUInt32();
            data.qualifier = Qualifier;
            data.AnyAttr = AnyAttr;
            data.Value = this.Value;
            return data;
        }

        /// <summary>
        /// Decimal text of Value, for example 42 gives "42". The qualifier is not included.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
