using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// The Caption property is a short textual description (one- line string) of the object.
    /// </summary>
    public class CimVSSDCaption : CimString
    {
        #region Constructors
        /// <summary>
        /// schema constructor
        /// </summary>
        internal CimVSSDCaption(Caption1 schemaObject, CloudClient client) : base(schemaObject, client) { }

        /// <summary>
        /// Default constructor
        /// </summary>
        public CimVSSDCaption() { }
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Get schema object for serialization.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Builds a new Caption1 for serialization, copying the current value and any extra
            // attributes into it.
            return new Caption1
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
            // Returns the stored string unchanged, so a null Value gives null rather than an empty
            // string.
            return Value;
        }

        #endregion
    }
}
