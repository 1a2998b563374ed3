/*
 * Holds one allocated IP address entry: the address, its allocation type and an optional deployed
 * flag, on top of the common resource fields. PopulateFromSchemaObject copies values in from an
 * AllocatedIpAddressType, and GetSchemaObject builds a new one from the current property values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Spring.Rest.Client;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AllocatedIpAddress : Resource 
    {

        /// <summary>
        /// Null means the server did not specify the flag.
        /// </summary>
        private Nullable<Boolean> _isDeployed;
        private String _allocationType;
        private String _ipAddress;

        internal AllocatedIpAddress(AllocatedIpAddressType schemaObject, CloudClient client) : base((ResourceType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             base.PopulateFromSchemaObject(schemaObjectData, client);
            AllocatedIpAddressType schemaObject = (AllocatedIpAddressType) schemaObjectData;
            // The value is copied only when the Specified flag is true. When it is false the field
            // keeps whatever value it already held, so a repopulate does not reset it to null.
            if (schemaObject.isDeployedSpecified) {
                _isDeployed = schemaObject.isDeployed;
            }
            _allocationType = schemaObject.allocationType;
            // Address and allocation type are assigned unconditionally, so a missing value in the
            // schema object replaces the old one with null.
            _ipAddress = schemaObject.IpAddress;

            AfterUpdateFromServer();
        }

        /// <summary>Initializes a new instance of the <see cref="AllocatedIpAddress" /> class.</summary>
        /// <param name="href">The HREF of the new instance.</param>
        /// <param name="client">The client to use for API invocations.</param>
        public AllocatedIpAddress(string href, CloudClient client)
            : base(href, client)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AllocatedIpAddress" /> class.
        /// </summary>
        public AllocatedIpAddress()
        {
        }

        /// <summary>
        /// Nullable so that unset can be told apart from false; GetSchemaObject maps null to
        /// isDeployedSpecified being false.
        /// </summary>
        public Nullable<bool> IsDeployed {
            get {
                return _isDeployed;
            }
            set {
                _isDeployed = value;
            }
        }

        public String AllocationType {
            get {
                return _allocationType;
            }
            set {
                _allocationType = value;
            }
        }

        /// <summary>
        /// IPv4 or IPv6 address.
        /// </summary>
        public String IpAddress {
            get {
                return _ipAddress;
            }
            set {
                _ipAddress = value;
            }
        }

       /// <summary>
       /// Each extension and link is converted through its own GetSchemaObject into a new array of
       /// equal length. Null arrays are left unset, and every element must be non-null because each
       /// one is dereferenced.
       /// </summary>
       internal override object GetSchemaObject()
        { 
            AllocatedIpAddressType obj = new AllocatedIpAddressType();
            obj.allocationType = AllocationType;
            obj.type = Type;
            // With IsDeployed null, isDeployedSpecified is false, so the value is omitted rather
            // than sent as false.
            if (IsDeployed.HasValue) {
                obj.isDeployed = IsDeployed.Value;
                obj.isDeployedSpecified = true;
            }
            else
            {
                obj.isDeployedSpecified = false;
            }
            obj.href = Href;
            obj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (VCloudExtension != null) {
                obj.VCloudExtension =
                 new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
                  for (Int32 i = 0; i < VCloudExtension.Length; i++ ) {
                    obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                  }
            }
            if (Link != null) {
                obj.Link =
                 new EvteTo.VimAutomation.Cloud.Schema.LinkType[Link.Length];
                  for (Int32 i = 0; i < Link.Length; i++ ) {
                    obj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType) Link[i].GetSchemaObject();
                  }
            }
            obj.IpAddress = IpAddress;
            return obj;
          
        }
        }
}
