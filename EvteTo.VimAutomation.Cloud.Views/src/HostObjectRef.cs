/*
 * Extends VimObjectRef with a username and password, filling them from a HostObjectRefType
 * received through the client and writing them back into a new HostObjectRefType on conversion.
 * The internal constructor hands the schema object to the base and then to
 * PopulateFromSchemaObject. The public one leaves every field at its default for callers to set.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class HostObjectRef : VimObjectRef
    {
        #region ctors

        internal HostObjectRef(HostObjectRefType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base population runs first so the inherited fields are set before the cast. A schema
        /// object that is not a HostObjectRefType throws InvalidCastException.
        /// AfterUpdateFromServer is called only after both credentials are assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (HostObjectRefType)schemaObjectData;

            _username = schemaObject.Username;
            _password = schemaObject.Password;

            AfterUpdateFromServer();
        }

        public HostObjectRef()
        {
        }

        #endregion

        #region public properties

        private string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        #endregion

        #region serialization helpers

        /// <summary>
        /// VimServerRef is converted only when set, so a null reference leaves the schema field at
        /// its default. MoRef, VimObjectType and both credentials are copied unchanged.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var ret = new HostObjectRefType();

            if (this.VimServerRef != null)
            {
                ret.VimServerRef = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VimServerRef.GetSchemaObject();
            }
            ret.MoRef = this.MoRef;
            ret.VimObjectType = this.VimObjectType;
            ret.Username = this.Username;
            ret.Password = this.Password;

            return ret;
        }

        #endregion
    }
}
