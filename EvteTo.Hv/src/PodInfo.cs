/*
 * Describes one pod as a plain record: its identity and site, display text, whether it is the
 * local pod, and arrays of endpoint and active entitlement identifiers. Every property reads or
 * writes its protected backing field directly with no checks, so subclasses can also change the
 * fields without going through the setters.
 */
namespace EvteTo.Hv
{
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class PodInfo
    {
        
        protected PodId _id;

        protected SiteId _site;

        protected string _displayName;

        protected string _description;

        /// <summary>
        /// A plain bool, so an instance on which it was never set reports false rather than an
        /// unknown state.
        /// </summary>
        protected bool _localPod;

        /// <summary>
        /// The array setters keep the caller's array reference itself, so later changes to that
        /// array's elements show through this object, and a null array is stored as null.
        /// </summary>
        protected PodEndpointId[] _endpoints;

        protected GlobalEntitlementId[] _activeGlobalEntitlements;

        protected GlobalApplicationEntitlementId[] _activeGlobalApplicationEntitlements;

        public PodId Id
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

        public SiteId Site
        {
            get
            {
                return this._site;
            }
            set
            {
                this._site = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        public bool LocalPod
        {
            get
            {
                return this._localPod;
            }
            set
            {
                this._localPod = value;
            }
        }

        public PodEndpointId[] Endpoints
        {
            get
            {
                return this._endpoints;
            }
            set
            {
                this._endpoints = value;
            }
        }

        public GlobalEntitlementId[] ActiveGlobalEntitlements
        {
            get
            {
                return this._activeGlobalEntitlements;
            }
            set
            {
                this._activeGlobalEntitlements = value;
            }
        }

        public GlobalApplicationEntitlementId[] ActiveGlobalApplicationEntitlements
        {
            get
            {
                return this._activeGlobalApplicationEntitlements;
            }
            set
            {
                this._activeGlobalApplicationEntitlements = value;
            }
        }
    }
}
