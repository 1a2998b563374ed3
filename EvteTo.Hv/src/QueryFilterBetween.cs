/*
 * Holds one member name and two bounds typed as object, so any value or reference can be set as a
 * bound.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryFilterBetween : QueryFilter
    {
        
        protected string _memberName;

        /// <summary>
        /// No type match and no ordering between FromValue and ToValue is enforced here; both
        /// setters accept any object, null included.
        /// </summary>
        protected object _fromValue;

        protected object _toValue;

        public string MemberName
        {
            get
            {
                return this._memberName;
            }
            set
            {
                this._memberName = value;
            }
        }

        public object FromValue
        {
            get
            {
                return this._fromValue;
            }
            set
            {
                this._fromValue = value;
            }
        }

        public object ToValue
        {
            get
            {
                return this._toValue;
            }
            set
            {
                this._toValue = value;
            }
        }
    }
}
