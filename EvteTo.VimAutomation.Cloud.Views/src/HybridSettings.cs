/*
 * Holds hybrid settings as six strings: a cloud proxy base URI, its public certificate chain and a
 * tunnel host, each paired with an override value. PopulateFromSchemaObject copies these from a
 * HybridSettingsType into the backing fields after the base Resource fields are filled.
 * GetSchemaObject builds a new HybridSettingsType from the inherited resource data plus the same
 * six values. The properties are plain get/set pairs with no checks, so any string, including
 * null, passes through unchanged in both directions.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.ServiceModel;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class HybridSettings : Resource
    {
        #region ctors

        internal HybridSettings(EvteTo.VimAutomation.Cloud.Schema.HybridSettingsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base population must come first so the inherited fields are in place. The six settings
        /// are then written straight to the backing fields rather than through the setters.
        /// AfterUpdateFromServer runs only once all six are set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.HybridSettingsType)schemaObjectData;

            this._cloudProxyBaseUri = schemaObject.CloudProxyBaseUri;

            this._cloudProxyBaseUriPublicCertChain = schemaObject.CloudProxyBaseUriPublicCertChain;

            this._cloudProxyBaseUriOverride = schemaObject.CloudProxyBaseUriOverride;

            this._cloudProxyBaseUriPublicCertChainOverride = schemaObject.CloudProxyBaseUriPublicCertChainOverride;

            this._cloudProxyFromCloudTunnelHost = schemaObject.CloudProxyFromCloudTunnelHost;

            this._cloudProxyFromCloudTunnelHostOverride = schemaObject.CloudProxyFromCloudTunnelHostOverride;
            this.AfterUpdateFromServer();
        }

        public HybridSettings(string href, CloudClient client) : base(href, client)
        {
        }

        public HybridSettings()
        {
        }

        #endregion

        #region public properties
        /// <summary>
        /// Each base value and its override are stored separately, and nothing in this class picks
        /// one over the other. Any precedence between them is left to whoever reads these
        /// properties.
        /// </summary>
        private string _cloudProxyBaseUri;

        public string CloudProxyBaseUri
        {
            get { return _cloudProxyBaseUri; }
            set { _cloudProxyBaseUri = value; }
        }

        private string _cloudProxyBaseUriPublicCertChain;

        public string CloudProxyBaseUriPublicCertChain
        {
            get { return _cloudProxyBaseUriPublicCertChain; }
            set { _cloudProxyBaseUriPublicCertChain = value; }
        }
        private string _cloudProxyBaseUriOverride;

        public string CloudProxyBaseUriOverride
        {
            get { return _cloudProxyBaseUriOverride; }
            set { _cloudProxyBaseUriOverride = value; }
        }

        private string _cloudProxyBaseUriPublicCertChainOverride;

        public string CloudProxyBaseUriPublicCertChainOverride
        {
            get { return _cloudProxyBaseUriPublicCertChainOverride; }
            set { _cloudProxyBaseUriPublicCertChainOverride = value; }
        }
        private string _cloudProxyFromCloudTunnelHost;

        public string CloudProxyFromCloudTunnelHost
        {
            get { return _cloudProxyFromCloudTunnelHost; }
            set { _cloudProxyFromCloudTunnelHost = value; }
        }
        private string _cloudProxyFromCloudTunnelHostOverride;

        public string CloudProxyFromCloudTunnelHostOverride
        {
            get { return _cloudProxyFromCloudTunnelHostOverride; }
            set { _cloudProxyFromCloudTunnelHostOverride = value; }
        }

        #endregion

        #region serialization helpers

        /// <summary>
        /// Inherited resource data is copied first. VCloudExtension and Link are converted element
        /// by element, and a null source array leaves its schema field unset. The six settings then
        /// go across as plain strings. Example: an object with CloudProxyBaseUriOverride set and
        /// CloudProxyBaseUri null produces a schema object with only the override filled.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var ret = new EvteTo.VimAutomation.Cloud.Schema.HybridSettingsType();

            ret.type = this.Type;
            ret.href = this.Href;
            ret.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                ret.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    ret.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                ret.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    ret.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            

            ret.CloudProxyBaseUri = this.CloudProxyBaseUri;
            ret.CloudProxyBaseUriPublicCertChain = this.CloudProxyBaseUriPublicCertChain;
            ret.CloudProxyBaseUriOverride = this.CloudProxyBaseUriOverride;
            ret.CloudProxyBaseUriPublicCertChainOverride = this.CloudProxyBaseUriPublicCertChainOverride;
            ret.CloudProxyFromCloudTunnelHost = this.CloudProxyFromCloudTunnelHost;
            ret.CloudProxyFromCloudTunnelHostOverride = this.CloudProxyFromCloudTunnelHostOverride;


            return ret;
        }

        #endregion
    }
}
