/*
 * Holds the core identity of an RDS server: its name, its description, and references to its farm,
 * desktop and access group identifiers. Properties store and return these values unchanged.
 */
namespace EvteTo.Hv
{
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerBase
    {
        
        /// <summary>
        /// Name and Description are plain strings and may be null or empty.
        /// </summary>
        protected string _name;

        protected string _description;

        /// <summary>
        /// The three identifier references are independent; nothing here checks that Desktop
        /// belongs to Farm or that any of them is non-null, so a partly filled instance is allowed.
        /// </summary>
        protected FarmId _farm;

        protected DesktopId _desktop;

        protected AccessGroupId _accessGroup;

        public string Name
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

        public FarmId Farm
        {
            get
            {
                return this._farm;
            }
            set
            {
                this._farm = value;
            }
        }

        public DesktopId Desktop
        {
            get
            {
                return this._desktop;
            }
            set
            {
                this._desktop = value;
            }
        }

        public AccessGroupId AccessGroup
        {
            get
            {
                return this._accessGroup;
            }
            set
            {
                this._accessGroup = value;
            }
        }
    }
}
