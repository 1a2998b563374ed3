/*
 * Serves as the abstract base for unmanaged IPsec VPN peers and adds no fields. Its
 * PopulateFromSchemaObject only checks, through the cast, that the object is an
 * IpsecVpnUnmanagedPeerType, and then calls AfterUpdateFromServer.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public abstract class IpsecVpnUnmanagedPeer : IpsecVpnPeer
    {
        internal IpsecVpnUnmanagedPeer(IpsecVpnUnmanagedPeerType schemaObject, CloudClient client)
            : base((IpsecVpnPeerType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            IpsecVpnUnmanagedPeerType schemaObjectTyped = (IpsecVpnUnmanagedPeerType)schemaObjectData;
            this.AfterUpdateFromServer();
        }


        public IpsecVpnUnmanagedPeer()
        {
        }
    }
}
