using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Startup action relative to virtual machine power on.
    /// </summary>
    public class CimAutomaticStartupAction : CimAnySimple
    {
        #region Constructors
        /// <summary>
        /// schema constructor
        /// </summary>
        internal CimAutomaticStartupAction(AutomaticStartupAction schemaObject, CloudClient client) : base(schemaObject, client) { }

        /// <summary>
        /// Default constructor
        /// </summary>
        public CimAutomaticStartupAction() { }
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Get schema object for serialization.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Builds a new schema object for serialization, copying the current value and any
            // extra attributes into it.
            return new AutomaticStartupAction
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
            // Yields only the value; extra attributes do not appear in the text.
            return Value.ToString();
        }

        #endregion
    }
}
