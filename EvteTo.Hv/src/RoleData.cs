/*
 * Holds a role's built-in flag and its array of permission identifiers.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RoleData
    {
        
        protected bool _builtin;

        /// <summary>
        /// The array is stored by reference as given; duplicates or nulls in it are not removed,
        /// and a null array differs from an empty one.
        /// </summary>
        protected PermissionId[] _permissions;

        public bool Builtin
        {
            get
            {
                return this._builtin;
            }
            set
            {
                this._builtin = value;
            }
        }

        public PermissionId[] Permissions
        {
            get
            {
                return this._permissions;
            }
            set
            {
                this._permissions = value;
            }
        }
    }
}
