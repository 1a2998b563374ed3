using System;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// Class related with Absolute time.
    /// </summary>
    public class AbsoluteTime : Time
    {
        #region Private Fields

        /// <summary>
        /// A DateTime with no Specified flag, so an unset view carries default(DateTime).
        /// </summary>
        private DateTime _time;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        ///     Constructs a new absolute time view object.
        /// </summary>
        /// <param name="schemaObject">Schema absolute time type to use for initialization.</param>
        /// <param name="client">The client to be used when performing further operations, if any.</param>
        internal AbsoluteTime(Schema.AbsoluteTimeType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // The base Time constructor runs first, then this call fills the time value.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Do the actual update from schema object.
        /// </summary>
        /// <param name="schemaObjectData">
        /// The data to use for updating the view object.
        /// </param>
        /// <param name="client">The client to use.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base populate runs before the cast, and the cast throws for any type other than
            // AbsoluteTimeType.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.AbsoluteTimeType schemaObject = (Schema.AbsoluteTimeType) schemaObjectData;

            // Copied as is, with no time-zone or kind conversion here.
            this._time = schemaObject.time;

            this.AfterUpdateFromServer();
        }

        /// <summary>
        ///     Constructs a new view object.
        /// </summary>
        public AbsoluteTime() { }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the time of day at which the job should be attempted.
        /// </summary>
        public DateTime Time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        #endregion Public Properties

        #region SchemaConvertable Implementation

        /// <summary>
        /// Converts the current object into a corresponding schema object.
        /// </summary>
        /// <returns>An object of a schema class.</returns>
        internal override object GetSchemaObject()
        {
            // Only the time is set here, and no fields from the base Time class are copied.
            Schema.AbsoluteTimeType schemaObject = new Schema.AbsoluteTimeType()
                {
                    time = this.Time
                };
            return schemaObject;
        }

        #endregion SchemaConvertible Implementation
    }
}
