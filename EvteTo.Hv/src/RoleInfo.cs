/*
 * Describes one role as three parts: its identifier, a base block, and a data block that holds the
 * built-in flag and the permissions.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RoleInfo
    {
        
        protected RoleId _id;

        /// <summary>
        /// RoleBase is held by reference like the other parts, and any of the three may be null,
        /// since no property checks its value.
        /// </summary>
        protected RoleBase _base;

        protected RoleData _data;

        public RoleId Id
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

        public RoleBase Base
        {
            get
            {
                return this._base;
            }
            set
            {
                this._base = value;
            }
        }

        public RoleData Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
    }
}
