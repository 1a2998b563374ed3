/*
 * Maps an IPsec VPN network service between its schema form and an editable view holding the
 * external and public IP addresses and an array of tunnels. PopulateFromSchemaObject lets the base
 * class fill the inherited members, copies the two addresses and turns each schema tunnel into an
 * IpsecVpnTunnel view. GetSchemaObject walks the same data the other way and asks each tunnel for
 * its own schema object. The tunnel array is therefore converted element by element in both
 * directions, and its order is kept.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class IpsecVpnService : NetworkService
    {
        private String _externalIpAddress;
        private String _publicIpAddress;
        /// <summary>
        /// Null when no tunnels were read or set; otherwise it holds one view per schema tunnel, in
        /// the same order.
        /// </summary>
        private IpsecVpnTunnel[] _ipsecVpnTunnel;

        internal IpsecVpnService(IpsecVpnServiceType schemaObject, CloudClient client)
            : base((NetworkServiceType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            IpsecVpnServiceType schemaObjectTyped = (IpsecVpnServiceType)schemaObjectData;
            this._externalIpAddress = schemaObjectTyped.ExternalIpAddress;
            this._publicIpAddress = schemaObjectTyped.PublicIpAddress;
            // When the schema has no tunnel array, the field is left as it was rather than
            // cleared, so a repopulated object can keep tunnels from an earlier call.
            if (schemaObjectTyped.IpsecVpnTunnel != null)
            {
                this._ipsecVpnTunnel = new IpsecVpnTunnel[schemaObjectTyped.IpsecVpnTunnel.Length];
                for (int i = 0 ; i < schemaObjectTyped.IpsecVpnTunnel.Length ; i++)
                {
                    // Each tunnel is built with the same client, so the nested views use the same
                    // client as this service.
                    this._ipsecVpnTunnel[i] = SchemaConvertable.ConvertFromSchemaObject<IpsecVpnTunnel>(schemaObjectTyped.IpsecVpnTunnel[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }


        public IpsecVpnService()
        {
        }

        public String ExternalIpAddress
        {
            get
            {
                return this._externalIpAddress;
            }
            set
            {
                this._externalIpAddress = value;
            }
        }

        public String PublicIpAddress
        {
            get
            {
                return this._publicIpAddress;
            }
            set
            {
                this._publicIpAddress = value;
            }
        }

        public IpsecVpnTunnel[] IpsecVpnTunnel
        {
            get
            {
                return this._ipsecVpnTunnel;
            }
            set
            {
                this._ipsecVpnTunnel = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            IpsecVpnServiceType schemaObjectTyped = new IpsecVpnServiceType();
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // IsEnabled is a nullable inherited value. A set value is copied with
            // IsEnabledSpecified true, and null clears the flag so the element is treated as
            // absent. For example, IsEnabled false gives IsEnabled false with the flag true, not
            // an omitted value.
            if (this.IsEnabled != null)
            {
                schemaObjectTyped.IsEnabled = (System.Boolean)this.IsEnabled;
                schemaObjectTyped.IsEnabledSpecified = true;
            }
            else
            {
                schemaObjectTyped.IsEnabledSpecified = false;
            }
            schemaObjectTyped.ExternalIpAddress = this.ExternalIpAddress;
            schemaObjectTyped.PublicIpAddress = this.PublicIpAddress;
            // A null tunnel array stays unset in the schema object; an empty array gives an empty
            // schema array.
            if (this.IpsecVpnTunnel != null)
            {
                schemaObjectTyped.IpsecVpnTunnel = new IpsecVpnTunnelType[this.IpsecVpnTunnel.Length];
                for (int i = 0 ; i < this.IpsecVpnTunnel.Length ; i++)
                {
                    schemaObjectTyped.IpsecVpnTunnel[i] = (IpsecVpnTunnelType)this.IpsecVpnTunnel[i].GetSchemaObject();
                }
            }

            return (Object)schemaObjectTyped;
        }

    }
}
