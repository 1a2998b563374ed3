/*
 * Carries a username and password between the PrepareHostParamsType schema object and a settable
 * view: PopulateFromSchemaObject copies both strings in, and GetSchemaObject builds a new schema
 * object from the current fields.
 */
using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>PrepareHostParamsType</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class PrepareHostParams : SchemaConvertable
    {
        private string _username;
        private string _password;

        internal PrepareHostParams(Schema.PrepareHostParamsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base state is filled first; the cast that follows throws InvalidCastException for
            // any other data type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.PrepareHostParamsType schemaObject = (Schema.PrepareHostParamsType)schemaObjectData;

            // Both strings are copied as given, including null, with no checks.
            _username = schemaObject.Username;
            _password = schemaObject.Password;

            // Runs once both fields hold the new values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of PrepareHostParams class.
        /// </summary>
        public PrepareHostParams()
        {
        }

        /// <summary>
        /// Gets or sets Username property.
        /// </summary>
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }

        /// <summary>
        /// Gets or sets Password property.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Returns a new schema object on each call, built from the backing fields rather than the
        /// properties; for this class the two hold the same values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            return new Schema.PrepareHostParamsType
            {
                Username = _username,
                Password = _password,
            };
        }
    }
}
