/*
 * Holds one named metric with a unit and a decimal value, and converts it to and from
 * SimpleMetricType. Population copies the three fields after the base class has filled its part.
 * GetSchemaObject builds a new schema object from the current property values.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Defines a simple key-value pair.
   /// </summary>
   public class SimpleMetric : SchemaConvertable
   { 
        internal SimpleMetric(EvteTo.VimAutomation.Cloud.Schema.SimpleMetricType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base population runs first, and AfterUpdateFromServer runs only after all three fields
        /// are assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SimpleMetricType simpleMetric = (EvteTo.VimAutomation.Cloud.Schema.SimpleMetricType)schemaObjectData;

            _name = simpleMetric.name;

            _unit = simpleMetric.unit;

            _value = simpleMetric.value;

            AfterUpdateFromServer();
        }

        private string _name;

        private string _unit;

        /// <summary>
        /// Stays 0 until it is set or populated, because decimal cannot be null.
        /// </summary>
        private decimal _value;

        /// <summary>
        /// Defines a simple key-value pair.
        /// </summary>
        public SimpleMetric()
        { 
        }


        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public decimal Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Only unit, name and value are copied into the new schema object.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var returnObject = new SimpleMetricType();

            returnObject.unit = this.Unit;

            returnObject.name = this.Name;

            returnObject.value = this.Value;

            return returnObject;
        }   
   }
}
