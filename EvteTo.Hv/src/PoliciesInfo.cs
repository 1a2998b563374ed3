/*
 * Groups the policy settings for one lookup: a global set, a set tied to a resource entity, a set
 * tied to a user or group, and an effective set, next to the two identifiers they relate to. Each
 * property is a direct read or write of its protected field, so nothing here derives
 * EffectivePolicies from the other three; whatever fills the object must set it.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class PoliciesInfo
    {
        
        protected PoliciesSettings _globalPolicies;

        protected EntityId _resource;

        protected PoliciesSettings _resourcePolicies;

        protected UserOrGroupId _userOrGroup;

        protected PoliciesSettings _userPolicies;

        /// <summary>
        /// Stays null unless it is set, and a null assigned later is stored as given, so a reader
        /// cannot tell an unset effective result from a cleared one.
        /// </summary>
        protected PoliciesSettings _effectivePolicies;

        public PoliciesSettings GlobalPolicies
        {
            get
            {
                return this._globalPolicies;
            }
            set
            {
                this._globalPolicies = value;
            }
        }

        public EntityId Resource
        {
            get
            {
                return this._resource;
            }
            set
            {
                this._resource = value;
            }
        }

        public PoliciesSettings ResourcePolicies
        {
            get
            {
                return this._resourcePolicies;
            }
            set
            {
                this._resourcePolicies = value;
            }
        }

        public UserOrGroupId UserOrGroup
        {
            get
            {
                return this._userOrGroup;
            }
            set
            {
                this._userOrGroup = value;
            }
        }

        public PoliciesSettings UserPolicies
        {
            get
            {
                return this._userPolicies;
            }
            set
            {
                this._userPolicies = value;
            }
        }

        public PoliciesSettings EffectivePolicies
        {
            get
            {
                return this._effectivePolicies;
            }
            set
            {
                this._effectivePolicies = value;
            }
        }
    }
}
