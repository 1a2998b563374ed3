/*
 * Maps the custom LDAP settings of an organization between the schema type
 * `CustomOrgLdapSettingsType` and an editable view object, in both directions. The schema
 * constructor fills the view through `PopulateFromSchemaObject`, and `GetSchemaObject` builds a
 * new schema object from the current property values. Optional booleans are carried as nullable
 * values: null on the view matches a cleared Specified flag on the schema side. Nested user and
 * group attribute blocks and extension entries are converted through their own view types.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Schema = EvteTo.VimAutomation.Cloud.Schema;


    /// <summary>
    /// Type of the object that represents the custom LDAP settings for an Organization
    /// </summary>
    public class CustomOrgLdapSettings : VCloudExtensible
    {
        private string _hostName;
        private int _port;
        /// <summary>
        /// Null means the flag was not specified. It is kept apart from false so that
        /// `GetSchemaObject` can clear `IsSslSpecified` instead of sending false.
        /// </summary>
        private Nullable<bool> _isSsl;
        private Nullable<bool> _isSslAcceptAll;
        private string _realm;
        private string _searchBase;
        private string _userName;
        private string _password;
        private string _authenticationMechanism;
        private string _groupSearchBase;
        /// <summary>
        /// This field is not nullable, so it is always copied both ways and false is written out
        /// like any other value.
        /// </summary>
        private bool _isGroupSearchBaseEnabled;
        private string _connectorType;
        private OrgLdapUserAttributes _userAttributes;
        private OrgLdapGroupAttributes _groupAttributes;
        private Nullable<bool> _useExternalKerberos;

        /// <summary>
        /// All copying is delegated to `PopulateFromSchemaObject`, so building from a schema object
        /// and calling that method later fill the same fields.
        /// </summary>
        internal CustomOrgLdapSettings(Schema.CustomOrgLdapSettingsType schemaObject, CloudClient client) 
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base part is filled first, then this type's own fields.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Passing any other schema type makes this cast throw `InvalidCastException` before
            // any field of this class changes.
            var src = (Schema.CustomOrgLdapSettingsType)schemaObjectData;

            _hostName = src.HostName;
            // `Port` is a plain int, so it is copied as is, including 0.
            _port = src.Port;
            // An optional flag is copied only when its Specified flag is set. Otherwise the field
            // keeps its current value, which is null on a newly built object.
            if (src.IsSslSpecified)
                _isSsl = src.IsSsl;
            if (src.IsSslAcceptAllSpecified)
                _isSslAcceptAll = src.IsSslAcceptAll;
            _realm = src.Realm;
            _searchBase = src.SearchBase;
            _userName = src.UserName;
            _password = src.Password;
            _authenticationMechanism = src.AuthenticationMechanism;
            _groupSearchBase = src.GroupSearchBase;
            _isGroupSearchBaseEnabled = src.IsGroupSearchBaseEnabled;
            _connectorType = src.ConnectorType;
            // Nested attribute blocks become view objects through `ConvertFromSchemaObject`, using
            // the same client.
            _userAttributes = ConvertFromSchemaObject<OrgLdapUserAttributes>(src.UserAttributes, client);
            _groupAttributes = ConvertFromSchemaObject<OrgLdapGroupAttributes>(src.GroupAttributes, client);
            if (src.UseExternalKerberosSpecified)
                _useExternalKerberos = src.UseExternalKerberos;
            // This is called only after every field holds the server's values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Create a default CustomOrgLdapSettings.
        /// </summary>
        public CustomOrgLdapSettings() {}

        #region Public Properties

        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public Nullable<bool> IsSsl
        {
            get { return _isSsl; }
            set { _isSsl = value; }
        }

        public Nullable<bool> IsSslAcceptAll
        {
            get { return _isSslAcceptAll; }
            set { _isSslAcceptAll = value; }
        }

        public string Realm
        {
            get { return _realm; }
            set { _realm = value; }
        } 

        public string SearchBase
        {
            get { return _searchBase; }
            set { _searchBase = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        } 

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string AuthenticationMechanism
        {
            get { return _authenticationMechanism; }
            set { _authenticationMechanism = value; }
        }

        public string GroupSearchBase
        {
            get { return _groupSearchBase; }
            set { _groupSearchBase = value; }
        }

        public bool IsGroupSearchBaseEnabled
        {
            get { return _isGroupSearchBaseEnabled; }
            set { _isGroupSearchBaseEnabled = value; }
        }

        public string ConnectorType
        {
            get { return _connectorType; }
            set { _connectorType = value; }
        }

        public OrgLdapUserAttributes UserAttributes
        {
            get { return _userAttributes; }
            set { _userAttributes = value; }
        }

        public OrgLdapGroupAttributes GroupAttributes
        {
            get { return _groupAttributes; }
            set { _groupAttributes = value; }
        }

        public Nullable<bool> UseExternalKerberos
        {
            get { return _useExternalKerberos; }
            set { _useExternalKerberos = value; }
        }
        
        #endregion

        /// <summary>
        /// Builds a new schema object from the current properties, the reverse of
        /// `PopulateFromSchemaObject`.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CustomOrgLdapSettingsType();

            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                // Each extension entry is converted separately into a new array of the same
                // length. A null list leaves the schema member unset.
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for (var i = 0; i < VCloudExtension.Length; ++i)
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            schemaObject.HostName = HostName;
            schemaObject.Port = Port;
            // For example, `IsSsl` = true writes true and sets `IsSslSpecified`. Null only clears
            // `IsSslSpecified` and leaves the schema's `IsSsl` at its default.
            if (IsSsl == null)
                schemaObject.IsSslSpecified = false;
            else
            {
                schemaObject.IsSsl = (bool)IsSsl;
                schemaObject.IsSslSpecified = true;
            }
            if (IsSslAcceptAll == null)
                schemaObject.IsSslAcceptAllSpecified = false;
            else
            {
                schemaObject.IsSslAcceptAll = (bool)IsSslAcceptAll;
                schemaObject.IsSslAcceptAllSpecified = true;
            }
            schemaObject.Realm = Realm;
            schemaObject.SearchBase = SearchBase;
            schemaObject.UserName = UserName;
            schemaObject.Password = Password;
            schemaObject.AuthenticationMechanism = AuthenticationMechanism;
            schemaObject.GroupSearchBase = GroupSearchBase;
            schemaObject.IsGroupSearchBaseEnabled = IsGroupSearchBaseEnabled;
            schemaObject.ConnectorType = ConnectorType;
            // A null attribute block is skipped, so the schema member stays at its default.
            if (UserAttributes != null)
                schemaObject.UserAttributes = (Schema.OrgLdapUserAttributesType)UserAttributes.GetSchemaObject();
            if (GroupAttributes != null)
                schemaObject.GroupAttributes = (Schema.OrgLdapGroupAttributesType)GroupAttributes.GetSchemaObject();
            // This follows the same null-to-Specified rule as `IsSsl`.
            if (UseExternalKerberos == null)
                schemaObject.UseExternalKerberosSpecified = false;
            else
            {
                schemaObject.UseExternalKerberos = (bool)UseExternalKerberos;
                schemaObject.UseExternalKerberosSpecified = true;
            }

            return schemaObject;
        }
    }
}
