/*
 * Extends the unmanaged IPsec VPN peer with a single peer ID string and maps it to and from
 * IpsecVpnThirdPartyPeerType. PopulateFromSchemaObject is virtual, so the call inside the
 * IpsecVpnUnmanagedPeer constructor already dispatches to this override, and the constructor here
 * runs it once more.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class IpsecVpnThirdPartyPeer : IpsecVpnUnmanagedPeer
    {
        private String _peerId;

        internal IpsecVpnThirdPartyPeer(IpsecVpnThirdPartyPeerType schemaObject, CloudClient client)
            : base((IpsecVpnUnmanagedPeerType)schemaObject, client)
        {
            // The second run reassigns the same peer ID from the same schema object.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            IpsecVpnThirdPartyPeerType schemaObjectTyped = (IpsecVpnThirdPartyPeerType)schemaObjectData;
            this._peerId = schemaObjectTyped.PeerId;
            this.AfterUpdateFromServer();
        }


        public IpsecVpnThirdPartyPeer()
        {
        }

        public String PeerId
        {
            get
            {
                return this._peerId;
            }
            set
            {
                this._peerId = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            // The new schema object receives only AnyAttr, the extensions and PeerId.
            IpsecVpnThirdPartyPeerType schemaObjectTyped = new IpsecVpnThirdPartyPeerType();
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObjectTyped.PeerId = this.PeerId;

            return (Object)schemaObjectTyped;
        }

    }
}
