/*
 * Represents a hybrid org as a Resource with no fields of its own. Filling it from a HybridOrgType
 * therefore rests entirely on the base population, and converting it back copies only the
 * inherited resource data. The href-based constructor lets a caller build one that points at a
 * server location without any schema data.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.ServiceModel;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class HybridOrg : Resource
    {
        #region ctors

        internal HybridOrg(EvteTo.VimAutomation.Cloud.Schema.HybridOrgType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Only the base population and the post-update hook do work here, because the type adds
        /// nothing to read.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (EvteTo.VimAutomation.Cloud.Schema.HybridOrgType)schemaObjectData;

            this.AfterUpdateFromServer();
        }

        public HybridOrg(string href, CloudClient client) : base(href, client)
        {
        }

        public HybridOrg()
        {
        }

        #endregion

        #region serialization helpers

        /// <summary>
        /// Each VCloudExtension and Link element is converted through its own GetSchemaObject into
        /// a new array of the same length and order. A null source array leaves the schema field
        /// unset, and an empty one yields an empty array. Example: two Link entries produce a
        /// LinkType array of length 2.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var ret = new EvteTo.VimAutomation.Cloud.Schema.HybridOrgType();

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
            


            return ret;
        }

        #endregion
    }
}
