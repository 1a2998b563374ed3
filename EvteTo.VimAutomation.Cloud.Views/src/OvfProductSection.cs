/*
 * Represents a product section with these parts: product and vendor messages, version and URL
 * strings as CimString views, an icon list, a list of items, extra XML elements, and the class and
 * instance attributes. PopulateFromSchemaObject converts each nested schema object into its view
 * type. GetSchemaObject reverses this, converting each non-null member back and rebuilding the
 * icon and item arrays element by element. Items is typed only as SchemaConvertable, so its
 * entries can be different view types; each one is turned back by calling its own GetSchemaObject.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(ProductSection_Type))]
    public class OvfProductSection : OvfEnvelopeSection
    {

        private OvfMsg _product;
        private OvfMsg _vendor;
        private CimString _version;
        private CimString _fullVersion;
        private CimString _productUrl;
        private CimString _vendorUrl;
        private CimString _appUrl;
        private ProductSection_TypeIcon[] _icon;
        private SchemaConvertable[] _items;
        private System.Xml.XmlElement[] _any;
        /// <summary>
        /// The empty-string defaults last only until populated; the schema's class and instance
        /// values then replace them as they are, null included.
        /// </summary>
        private string _class = "";

        private string _instance = "";

        internal OvfProductSection(ProductSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (ProductSection_Type)schemaObjectData;
            // @class is the escaped C# keyword used as the schema's member name.
            _class = sourceObject.@class;
            _instance = sourceObject.instance;
            // Product and Vendor become OvfMsg views, while the version and URL fields become
            // CimString views. Each goes through ConvertFromSchemaObject with its own target type.
            _product = ConvertFromSchemaObject<OvfMsg>(sourceObject.Product, client);
            _vendor = ConvertFromSchemaObject<OvfMsg>(sourceObject.Vendor, client);
            _version = ConvertFromSchemaObject<CimString>(sourceObject.Version, client);
            _fullVersion = ConvertFromSchemaObject<CimString>(sourceObject.FullVersion, client);
            _productUrl = ConvertFromSchemaObject<CimString>(sourceObject.ProductUrl, client);
            _vendorUrl = ConvertFromSchemaObject<CimString>(sourceObject.VendorUrl, client);
            _appUrl = ConvertFromSchemaObject<CimString>(sourceObject.AppUrl, client);
            // Icons and items are each rebuilt into a new array of the same length. A null list in
            // the schema leaves the existing field as it was.
            if (sourceObject.Icon != null)
            {
                _icon = new ProductSection_TypeIcon[sourceObject.Icon.Length];
                for (int i = 0; i < sourceObject.Icon.Length; i++)
                {
                    _icon[i] = ConvertFromSchemaObject<ProductSection_TypeIcon>(sourceObject.Icon[i], client);
                }
            }
            if (sourceObject.Items != null)
            {
                _items = new SchemaConvertable[sourceObject.Items.Length];
                for (int i = 0; i < sourceObject.Items.Length; i++)
                {
                    // The target type is the base SchemaConvertable, so the conversion helper
                    // decides which concrete view each item becomes.
                    _items[i] = ConvertFromSchemaObject<SchemaConvertable>(sourceObject.Items[i], client);
                }
            }
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfProductSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfProductSection()
        {
        }

        public string Class
        {
            get
            {
                return _class;
            }
            set { _class = value; }
        }

        public string Instance
        {
            get
            {
                return _instance;
            }
            set { _instance = value; }
        }

        public OvfMsg Product
        {
            get
            {
                return _product;
            }
            set { _product = value; }
        }

        public OvfMsg Vendor
        {
            get
            {
                return _vendor;
            }
            set { _vendor = value; }
        }

        public CimString Version
        {
            get
            {
                return _version;
            }
            set { _version = value; }
        }

        public CimString FullVersion
        {
            get
            {
                return _fullVersion;
            }
            set { _fullVersion = value; }
        }

        public CimString ProductUrl
        {
            get
            {
                return _productUrl;
            }
            set { _productUrl = value; }
        }

        public CimString VendorUrl
        {
            get
            {
                return _vendorUrl;
            }
            set { _vendorUrl = value; }
        }

        public CimString AppUrl
        {
            get
            {
                return _appUrl;
            }
            set { _appUrl = value; }
        }

        public ProductSection_TypeIcon[] Icon
        {
            get
            {
                return _icon;
            }
            set { _icon = value; }
        }

        public SchemaConvertable[] Items
        {
            get
            {
                return _items;
            }
            set { _items = value; }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set { _any = value; }
        }

        internal override object GetSchemaObject()
        {
            // Writes the attributes first, then the inherited required flag, extra attributes and
            // Info, then this section's own members. Only non-null members are converted.
            var result = new ProductSection_Type();
            result.@class = Class;
            result.instance = Instance;
            result.required = this.Required;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.Info != null)
            {
                result.Info = (Msg_Type)this.Info.GetSchemaObject();
            }
            if (this.Product != null)
            {
                result.Product = (Msg_Type)this.Product.GetSchemaObject();
            }
            if (this.Vendor != null)
            {
                result.Vendor = (Msg_Type)this.Vendor.GetSchemaObject();
            }
            if (this.Version != null)
            {
                result.Version = (cimString)this.Version.GetSchemaObject();
            }
            if (this.FullVersion != null)
            {
                result.FullVersion = (cimString)this.FullVersion.GetSchemaObject();
            }
            if (this.ProductUrl != null)
            {
                result.ProductUrl = (cimString)this.ProductUrl.GetSchemaObject();
            }
            if (this.VendorUrl != null)
            {
                result.VendorUrl = (cimString)this.VendorUrl.GetSchemaObject();
            }
            if (this.AppUrl != null)
            {
                result.AppUrl = (cimString)this.AppUrl.GetSchemaObject();
            }
            // The icon array keeps the view's order and length. A null entry inside it would throw
            // when GetSchemaObject is called on it.
            if (this.Icon != null)
            {
                result.Icon = new EvteTo.VimAutomation.Cloud.Schema.ProductSection_TypeIcon[this.Icon.Length];
                for (int i = 0; i < this.Icon.Length; i++)
                {
                    result.Icon[i] = (EvteTo.VimAutomation.Cloud.Schema.ProductSection_TypeIcon)this.Icon[i].GetSchemaObject();
                }
            }
            if (this.Items != null)
            {
                // Items become an object array because entries can be different schema types; each
                // entry's own GetSchemaObject decides what is stored.
                result.Items = new object[this.Items.Length];
                for (int i = 0; i < this.Items.Length; i++)
                {
                    result.Items[i] = this.Items[i].GetSchemaObject();
                }
            }
            // Any is assigned directly, so the schema object and this view share the same array.
            result.Any = Any;
            return result;
        }
    }
}
