/*
 * Mirrors an LdapGroupAttributesType schema object as a Resource view holding six LDAP group
 * attribute strings. A view can come from a schema object through the internal constructor and
 * PopulateFromSchemaObject, from an href and client, or be built empty. GetSchemaObject reverses
 * the mapping. It writes the resource's type, href, extensions and links as well as the six
 * strings into a new schema object. Unlike the load balancer views, it therefore carries Type,
 * Href and Link through the round trip.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class LdapGroupAttributes : Resource
    {
        #region Fields
        
        private string _objectClass;
        
        private string _objectIdentifier;
        
        private string _groupName;
        
        private string _membership;
        
        private string _membershipIdentifier;
        
        private string _backLinkIdentifier;
        #endregion
        
        
        #region Constructors
        internal LdapGroupAttributes(LdapGroupAttributesType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base resource data is copied first. The six strings are then taken straight from the
        /// schema object with no checks, so null or empty values pass through unchanged.
        /// AfterUpdateFromServer runs last, after every field is set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaData = (LdapGroupAttributesType)schemaObjectData;
            
            _objectClass = schemaData.ObjectClass;
            _objectIdentifier = schemaData.ObjectIdentifier;
            _groupName = schemaData.GroupName;
            _membership = schemaData.Membership;
            _membershipIdentifier = schemaData.MembershipIdentifier;
            _backLinkIdentifier = schemaData.BackLinkIdentifier;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Passes only the href and client on to Resource. This constructor sets none of the six
        /// strings itself, so they come from the properties or a later PopulateFromSchemaObject.
        /// </summary>
        public LdapGroupAttributes(string href, CloudClient client)
            : base(href, client)
        {
        }

        public LdapGroupAttributes()
            : base()
        {
        }
        #endregion
        
        
        #region Properties
        public string ObjectClass
        {
            get { return _objectClass; }
            set { _objectClass = value; }
        }
        
        public string ObjectIdentifier
        {
            get { return _objectIdentifier; }
            set { _objectIdentifier = value; }
        }
        
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        
        public string Membership
        {
            get { return _membership; }
            set { _membership = value; }
        }
        
        public string MembershipIdentifier
        {
            get { return _membershipIdentifier; }
            set { _membershipIdentifier = value; }
        }
        
        public string BackLinkIdentifier
        {
            get { return _backLinkIdentifier; }
            set { _backLinkIdentifier = value; }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Resource-level data goes first. Type and Href are copied as they are, while extensions
        /// and links are each converted through their own GetSchemaObject. A null array leaves the
        /// matching schema field unassigned. The six strings are copied last, unchanged.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LdapGroupAttributesType type = new LdapGroupAttributesType();
            type.type = this.Type;
            type.href = this.Href;
            type.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                type.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int index = 0; index < this.VCloudExtension.Length; index++)
                {
                    type.VCloudExtension[index] = (VCloudExtensionType)this.VCloudExtension[index].GetSchemaObject();
                }
            }          
            // Links are rebuilt element by element, so a resource with three links produces a
            // three-element LinkType array in the same order.
            if (this.Link != null)
            {
                type.Link = new LinkType[this.Link.Length];
                for (int index = 0; index < this.Link.Length; index++)
                {
                    type.Link[index] = (LinkType)this.Link[index].GetSchemaObject();
                }
            }
            type.ObjectClass = ObjectClass;
            type.ObjectIdentifier = ObjectIdentifier;
            type.GroupName = GroupName;
            type.Membership = Membership;
            type.MembershipIdentifier = MembershipIdentifier;
            type.BackLinkIdentifier = BackLinkIdentifier;
            return type;
        }
        #endregion
    }
}
