/*
 * Describes a resource pool and its sub-pools as a tree: each node holds its id, its data and an
 * array of child nodes of the same type.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class ResourcePoolInfo
    {
        
        protected ResourcePoolId _id;

        protected ResourcePoolData _resourcePoolData;

        /// <summary>
        /// The child array may be null or empty at a leaf, so a recursive walk must handle both
        /// cases, and its recursion depth grows with the depth of the tree.
        /// </summary>
        protected ResourcePoolInfo[] _children;

        public ResourcePoolId Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public ResourcePoolData ResourcePoolData
        {
            get
            {
                return this._resourcePoolData;
            }
            set
            {
                this._resourcePoolData = value;
            }
        }

        public ResourcePoolInfo[] Children
        {
            get
            {
                return this._children;
            }
            set
            {
                this._children = value;
            }
        }
    }
}
