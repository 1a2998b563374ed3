using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Shutdown action for guest during power off.
    /// </summary>
    public class CimAutomaticShutdownAction : CimAnySimple
    {
        #region Constructors
        /// <summary>
        /// schema constructor
        /// </summary>
        internal CimAutomaticShutdownAction(AutomaticShutdownAction schemaObject, CloudClient client) : base(schemaObject, client) { }

        /// <summary>
        /// Default constructor
        /// </summary>
        public CimAutomaticShutdownAction() { }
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
            return new AutomaticShutdownAction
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
