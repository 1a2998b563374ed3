/*
 * Carries one IPsec VPN subnet, given by name, gateway and netmask strings, between its schema
 * type and a view. PopulateFromSchemaObject copies the three strings after the base class fills
 * the extension data. GetSchemaObject creates a fresh IpsecVpnSubnetType from the current property
 * values each time it runs.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class IpsecVpnSubnet : VCloudExtensible
    {
        private String _name;
        private String _gateway;
        private String _netmask;

        internal IpsecVpnSubnet(IpsecVpnSubnetType schemaObject, CloudClient client)
            : base((VCloudExtensibleType)schemaObject, client)
        {
            // Fills the three strings from the schema object right after the base constructor has
            // run.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Throws InvalidCastException if the object passed is not an IpsecVpnSubnetType.
            IpsecVpnSubnetType schemaObjectTyped = (IpsecVpnSubnetType)schemaObjectData;
            this._name = schemaObjectTyped.Name;
            this._gateway = schemaObjectTyped.Gateway;
            this._netmask = schemaObjectTyped.Netmask;
            this.AfterUpdateFromServer();
        }


        public IpsecVpnSubnet()
        {
        }

        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public String Gateway
        {
            get
            {
                return this._gateway;
            }
            set
            {
                this._gateway = value;
            }
        }

        public String Netmask
        {
            get
            {
                return this._netmask;
            }
            set
            {
                this._netmask = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            IpsecVpnSubnetType schemaObjectTyped = new IpsecVpnSubnetType();
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            // Each extension view is turned back into its schema form; a null array leaves the
            // schema field unset.
            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // No format check is done here: gateway and netmask strings, null included, reach the
            // schema object exactly as they are held.
            schemaObjectTyped.Name = this.Name;
            schemaObjectTyped.Gateway = this.Gateway;
            schemaObjectTyped.Netmask = this.Netmask;

            return (Object)schemaObjectTyped;
        }

    }
}
