/*
 * Holds a date-time value whose schema form is an XML choice: a single Item plus an
 * ItemElementName tag saying which element it is. PopulateFromSchemaObject uses the tag to route
 * Item into one of three fields. GetSchemaObject picks the tag back from whichever field is set,
 * so a value read in and written back out can change tag.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Xml.Serialization;
    using EvteTo.VimAutomation.Cloud.Schema;


    public class CimDateTime : SchemaConvertable
    {
        // member variables

        private System.Xml.XmlAttribute[] _anyAttr;

        private string _interval;

        /// <summary>
        /// This is a struct field, so it holds default(DateTime) when the schema carried a string
        /// choice.
        /// </summary>
        private System.DateTime _datetime;

        private string _cimDateTime;

        internal CimDateTime(cimDateTime schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
            

        // methods

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            cimDateTime CimDateTimeSchemaObject = (cimDateTime) schemaObjectData;
            _anyAttr = CimDateTimeSchemaObject.AnyAttr;
            // The tags DateTime, dateTime and Notype all land in _datetime. Any other tag leaves
            // all three value fields untouched.
            switch (CimDateTimeSchemaObject.ItemElementName)
            {
				case ItemChoiceType.CIM_DateTime:
					_cimDateTime = (System.String)CimDateTimeSchemaObject.Item;
					break;
				case ItemChoiceType.DateTime:
                case ItemChoiceType.dateTime:
                case ItemChoiceType.Notype:
                    _datetime = (System.DateTime) CimDateTimeSchemaObject.Item;
    				break;
				case ItemChoiceType.Interval:
					_interval = (System.String)CimDateTimeSchemaObject.Item;
					break;
            }
            this.AfterUpdateFromServer();
        }

        public CimDateTime() : base() { }

        // properties
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set
            {
                _anyAttr = value;
            }
        }

        public String CIM_DateTime
        {
            get
            {
                return _cimDateTime;
            }
            set
            {
				_cimDateTime = value;
            }
        }

		public String Interval
        {
            get
            {
                return _interval;
            }
            set
            {
				_interval = value;
            }
        }

        public System.DateTime DateTime
        {
            get
            {
                return _datetime;
            }
            set
            {
				_datetime = value;
            }
        }

		/// <summary>
        /// For internal use to convert this type to its schema type.
        /// </summary>
        /// <returns>The schema object.</returns>
        internal override Object GetSchemaObject()
        {
            cimDateTime schemaObject = new cimDateTime();
            schemaObject.AnyAttr = this.AnyAttr;
			// Interval is checked after CIM_DateTime, so if both are set, Interval overwrites Item
			// and wins.
			if (this.CIM_DateTime != null) {
				schemaObject.Item = this.CIM_DateTime;
				schemaObject.ItemElementName = ItemChoiceType.CIM_DateTime;
			}
			if (this.Interval != null) {
				schemaObject.Item = this.Interval;
				schemaObject.ItemElementName = ItemChoiceType.Interval;
			}
			// The DateTime field is used only when both strings are null, and always under the
			// dateTime tag. For example, a value read with the tag DateTime or Notype is written
			// back as dateTime.
			if (this.CIM_DateTime == null && this.Interval == null) {
				schemaObject.Item = this.DateTime;
				schemaObject.ItemElementName = ItemChoiceType.dateTime;
			}
            return schemaObject;
        }
    }
}
