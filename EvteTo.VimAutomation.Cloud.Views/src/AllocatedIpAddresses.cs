/*
 * Holds a list of allocated IP address entries as AllocatedIpAddress views and converts the whole
 * list to and from AllocatedIpAddressesType. Data comes in through the internal constructor or
 * through UpdateViewData, which GETs the object at its href and repopulates this instance in
 * place. GetSchemaObject rebuilds the schema list by asking each entry for its own schema object.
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
    public class AllocatedIpAddresses : Resource 
    {

        /// <summary>
        /// Null until a list has been read or set. Once read, it holds one view per schema entry,
        /// in the same order.
        /// </summary>
        private AllocatedIpAddress[] _ipAddress;

        internal AllocatedIpAddresses(AllocatedIpAddressesType schemaObject, CloudClient client) : base((ResourceType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             base.PopulateFromSchemaObject(schemaObjectData, client);
            AllocatedIpAddressesType schemaObject = (AllocatedIpAddressesType) schemaObjectData;
            // A missing list leaves the existing array untouched, while a present list replaces it
            // entirely. For example, three entries in the schema object produce a new array of
            // length 3, with index i converted from schema entry i.
            if (schemaObject.IpAddress != null) {
                _ipAddress = new AllocatedIpAddress[schemaObject.IpAddress.Length];
                for (Int32 i = 0; i < schemaObject.IpAddress.Length; i++ ) {
                    _ipAddress[i] = SchemaConvertable.ConvertFromSchemaObject<AllocatedIpAddress>(schemaObject.IpAddress[i], client);
                    }
            }

            AfterUpdateFromServer();
        }

        /// <summary>Initializes a new instance of the <see cref="AllocatedIpAddresses" /> class.</summary>
        /// <param name="href">The HREF of the new instance.</param>
        /// <param name="client">The client to use for API invocations.</param>
        public AllocatedIpAddresses(string href, CloudClient client)
            : base(href, client)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AllocatedIpAddresses" /> class.
        /// </summary>
        public AllocatedIpAddresses()
        {
        }

        /// <summary>Converted references to an IP address</summary>
        public AllocatedIpAddress[] IpAddress {
            get {
                return _ipAddress;
            }
            set {
                _ipAddress = value;
            }
        }

       /// <summary>
       /// Builds a new schema object from the current values. Extensions, links and address entries
       /// are each rebuilt element by element, and null arrays stay unset.
       /// </summary>
       internal override object GetSchemaObject()
        { 
            AllocatedIpAddressesType obj = new AllocatedIpAddressesType();
            obj.type = Type;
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
            // A null IpAddress produces no list. Every element must be non-null, because each one
            // is asked for its GetSchemaObject.
            if (IpAddress != null) {
                obj.IpAddress =
                 new EvteTo.VimAutomation.Cloud.Schema.AllocatedIpAddressType[IpAddress.Length];
                  for (Int32 i = 0; i < IpAddress.Length; i++ ) {
                    obj.IpAddress[i] = (EvteTo.VimAutomation.Cloud.Schema.AllocatedIpAddressType) IpAddress[i].GetSchemaObject();
                  }
            }
            return obj;
          
        }


        /// <summary>
        /// Refreshes in place from a GET on GetHref(). Failures go through
        /// ExceptionUtil.ConvertException, and the result is applied through
        /// PopulateFromSchemaObject.
        /// </summary>
        public override void UpdateViewData()
        {
            AllocatedIpAddressesType resultObj;

            try
            {
                resultObj = Client.RestClient.GetForObject<AllocatedIpAddressesType>(GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            // Because a missing IpAddress list leaves the field unchanged, a refresh whose
            // response carries no list keeps the entries read before.
            PopulateFromSchemaObject(resultObj, Client);
           
         }
         }
}
