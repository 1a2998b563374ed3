/*
 * Wraps a remote IPsec VPN peer schema object as a view with three editable strings: the peer's
 * VCD URL, organization and username. The internal constructor and PopulateFromSchemaObject copy
 * values in from an IpsecVpnRemotePeerType. GetSchemaObject builds a new schema object from the
 * current properties, so changes made through the setters show up in schema form only when
 * GetSchemaObject is next called.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class IpsecVpnRemotePeer : IpsecVpnManagedPeer
    {
        private String _vcdUrl;
        private String _vcdOrganization;
        private String _vcdUsername;

        /// <summary>
        /// The base constructor runs first, and then this override fills the three VCD strings from
        /// the same schema object.
        /// </summary>
        internal IpsecVpnRemotePeer(IpsecVpnRemotePeerType schemaObject, CloudClient client)
            : base((IpsecVpnManagedPeerType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            // Inherited fields are filled first; the cast below throws InvalidCastException if the
            // object is not an IpsecVpnRemotePeerType.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            IpsecVpnRemotePeerType schemaObjectTyped = (IpsecVpnRemotePeerType)schemaObjectData;
            this._vcdUrl = schemaObjectTyped.VcdUrl;
            this._vcdOrganization = schemaObjectTyped.VcdOrganization;
            this._vcdUsername = schemaObjectTyped.VcdUsername;
            // Called last, once all three fields hold the new values.
            this.AfterUpdateFromServer();
        }


        public IpsecVpnRemotePeer()
        {
        }

        public String VcdUrl
        {
            get
            {
                return this._vcdUrl;
            }
            set
            {
                this._vcdUrl = value;
            }
        }

        public String VcdOrganization
        {
            get
            {
                return this._vcdOrganization;
            }
            set
            {
                this._vcdOrganization = value;
            }
        }

        public String VcdUsername
        {
            get
            {
                return this._vcdUsername;
            }
            set
            {
                this._vcdUsername = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            IpsecVpnRemotePeerType schemaObjectTyped = new IpsecVpnRemotePeerType();
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            // A null extension array leaves the schema field unset; otherwise each element is
            // converted in order, so two extensions give a two-element schema array.
            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Id and Name are the inherited members copied here, besides AnyAttr and the
            // extensions.
            schemaObjectTyped.Id = this.Id;
            schemaObjectTyped.Name = this.Name;
            schemaObjectTyped.VcdUrl = this.VcdUrl;
            schemaObjectTyped.VcdOrganization = this.VcdOrganization;
            schemaObjectTyped.VcdUsername = this.VcdUsername;

            return (Object)schemaObjectTyped;
        }

    }
}
