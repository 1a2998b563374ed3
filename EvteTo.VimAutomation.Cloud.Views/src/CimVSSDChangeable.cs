using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// True if an instance of this setting can be created. False if no new instances may be created.
    /// </summary>
    public class CimVSSDChangeable : CimUnsignedShort
    {
        #region Constructors
        /// <summary>
        /// schema constructor
        /// </summary>
        internal CimVSSDChangeable(ChangeableType1 schemaObject, CloudClient client) : base(schemaObject, client) { }

        /// <summary>
        /// Default constructor
        /// </summary>
        public CimVSSDChangeable() { }
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Get schema object for serialization.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Builds a new ChangeableType1 for serialization, copying the current value and any
            // extra attributes into it.
            return new ChangeableType1
            {
                AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr,
                Value = this.Value
            };
        }

        /// <summary>
        /// Returns simple type value as string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Yields the value as decimal text; extra attributes do not appear in it.
            return Value.ToString();
        }

        #endregion
    }
}
