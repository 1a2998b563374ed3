using System;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region LdapUserAttributes view class


    /// <summary>
    ///
    /// Specifies the attribute mapping to the LDAP source for a user.
    ///
    /// </summary>
    public class LdapUserAttributes : Resource
    {
        #region LdapUserAttributes fields
        
        /// <summary>
        /// Every field below holds the name of a directory attribute, not a user's actual value.
        /// All of them are plain strings that are copied in both directions without checks.
        /// </summary>
        private string _objectClass;

        private string _objectIdentifier;

        private string _userName;

        private string _email;

        private string _fullName;

        private string _givenName;

        private string _surname;

        private string _telephone;

        private string _groupMembershipIdentifier;

        private string _groupBackLinkIdentifier;

        #endregion

        #region LdapUserAttributes constructors

        /// <summary>
        ///
        /// Создает PowerCLI представление для объекта <c>LdapUserAttributesType</c>
        /// из vCloud API.
        ///
        /// Инициализирует локальные переменные представления данными из
        /// vCloud API объекта <c>LdapUserAttributesType</c>.
        ///
        /// </summary>
        /// <param name="schemaObject">Объект <c>LdapUserAttributesType</c> из vCloud API</param>
        /// <param name="client">Используемая vCloud API сессия.</param>
        internal LdapUserAttributes(LdapUserAttributesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the mapping fields from the same schema object the base constructor received.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="schemaObjectData"></param>
        /// <param name="client"></param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base state is refreshed first, then the mapping fields. AfterUpdateFromServer runs
            // only after all of them are set.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Any schema object of another type causes an InvalidCastException here.
            var schemaObject = (LdapUserAttributesType) schemaObjectData;

            // Values are copied as received, and a null attribute name stays null.
            this._objectClass = schemaObject.ObjectClass;

            this._objectIdentifier = schemaObject.ObjectIdentifier;

            this._userName = schemaObject.UserName;

            this._email = schemaObject.Email;

            this._fullName = schemaObject.FullName;

            this._givenName = schemaObject.GivenName;

            this._surname = schemaObject.Surname;

            this._telephone = schemaObject.Telephone;

            this._groupMembershipIdentifier = schemaObject.GroupMembershipIdentifier;

            this._groupBackLinkIdentifier = schemaObject.GroupBackLinkIdentifier;

            // Runs last so it follows the complete set of mapped attribute names.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///
        /// Создает новый пустой экземпляр объекта представления
        /// <c>LdapUserAttributes</c>.
        ///
        /// Создает новый экземпляр объекта представления и
        /// инициализирует все поля экземпляра значением по умолчанию.
        ///
        /// Данный новый объект не зарегистрирован в vCloud API.
        ///
        /// После регистрации в vCloud API, объекты связанные с
        /// данным <c>LdapUserAttributes</c> экземпляром будут доступны
        /// по <c>Href</c> URL адресу.
        ///
        /// </summary>
        /// <param name="href">URL адрес объекта <c>LdapUserAttributes</c></param>
        /// <param name="client">Используемая vCloud API сессия.</param>
        public LdapUserAttributes(string href, CloudClient client) : base(href, client)
        {
        }


        /// <summary>
        ///
        /// Создает новый пустой экземпляр объекта представления
        /// <c>LdapUserAttributes</c>.
        ///
        /// Создает новый объект и инициализирует все поля объекта
        /// значением по умолчанию.
        ///
        /// </summary>
        public LdapUserAttributes() : base()
        {
        }

        #endregion

        #region LdapUserAttributes properties

        /// <summary>
        ///
        /// Gets or sets the value of the <c>ObjectClass</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// A comma-separated list of the values for the LDAP attribute
        /// that identifies the object class of an LDAP directory user object.
        ///
        /// </summary>
        public string ObjectClass
        {
            get { return this._objectClass; }
            set { this._objectClass = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>ObjectIdentifier</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The value of the LDAP attribute that uniquely identifies an LDAP directory user object.
        ///
        /// </summary>
        public string ObjectIdentifier
        {
            get { return this._objectIdentifier; }
            set { this._objectIdentifier = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>UserName</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that has the userName property.
        ///
        /// </summary>
        public string UserName
        {
            get { return this._userName; }
            set { this._userName = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Email</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that has the email property.
        ///
        /// </summary>
        public string Email
        {
            get { return this._email; }
            set { this._email = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>FullName</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that has the full name property.
        ///
        /// </summary>
        public string FullName
        {
            get { return this._fullName; }
            set { this._fullName = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>GivenName</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that has the given name property.
        ///
        /// </summary>
        public string GivenName
        {
            get { return this._givenName; }
            set { this._givenName = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Surname</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that has the surname property.
        ///
        /// </summary>
        public string Surname
        {
            get { return this._surname; }
            set { this._surname = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Telephone</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that has the telephone property.
        ///
        /// </summary>
        public string Telephone
        {
            get { return this._telephone; }
            set { this._telephone = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>GroupMembershipIdentifier</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP attribute name that identifies a particular user. For example,
        /// if the value is uid, it will search for all groups with the uid attribute set as the
        /// user's identity (uid).
        /// This element is allowed only if this setting is assigned: XX_membership
        /// The identity here refers to the user attribute that provides an identity in a
        /// group object class. The user attribute will search for any group that has the user's
        /// identifier listed. This element maps the "LDAP User SearchBase for groups"
        /// field.
        ///
        /// </summary>
        public string GroupMembershipIdentifier
        {
            get { return this._groupMembershipIdentifier; }
            set { this._groupMembershipIdentifier = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>GroupBackLinkIdentifier</c> property of this
        /// <c>LdapUserAttributes</c> object.
        ///
        /// The LDAP back link attribute name that is linked to the group.
        /// For example, for a user attribute of uid, the traditional link from the
        /// group would be a "memberuid" attribute. This element is allowed only if
        /// this setting is assigned: membership_XX. The link here refers to the parent link
        /// in a in a group object class that lists users in a group. This element maps to the
        /// "LDAP User SearchBase for groups" in the vCloud Director administration UI.
        /// For example, an LDAP directory user object includes a value in the "memberOf"
        /// attribute that identifies the group.
        ///
        /// </summary>
        public string GroupBackLinkIdentifier
        {
            get { return this._groupBackLinkIdentifier; }
            set { this._groupBackLinkIdentifier = value;}
        }

        #endregion

        #region LdapUserAttributes methods

        /// <summary>
        /// Get the schema object from this instance of <c>LdapUserAttributes</c>.
        /// </summary>
        /// <returns>A schema object matching this instance.</returns>
        internal override object GetSchemaObject()
        {
            // Builds a new schema object from the current view on each call.
            // LdapSettings.GetSchemaObject calls this when it serializes a non-null
            // UserAttributes.
            var schemaObject = new LdapUserAttributesType();

            schemaObject.type = this.Type;

            schemaObject.href = this.Href;

            schemaObject.AnyAttr = this.AnyAttr;

            // Null arrays stay null. Otherwise each extension and link is converted element by
            // element into its schema type, keeping the same order and length.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];

                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }

            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];

                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // No mapping is validated here. Empty or null attribute names are passed to the schema
            // object unchanged.
            schemaObject.ObjectClass = this.ObjectClass;
            schemaObject.ObjectIdentifier = this.ObjectIdentifier;
            schemaObject.UserName = this.UserName;
            schemaObject.Email = this.Email;
            schemaObject.FullName = this.FullName;
            schemaObject.GivenName = this.GivenName;
            schemaObject.Surname = this.Surname;
            schemaObject.Telephone = this.Telephone;
            schemaObject.GroupMembershipIdentifier = this.GroupMembershipIdentifier;
            schemaObject.GroupBackLinkIdentifier = this.GroupBackLinkIdentifier;

            return schemaObject;
        }
        #endregion
    }

    #endregion
}
