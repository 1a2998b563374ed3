/*
 * Has the same shape as the equality filter, a member name and an object value, but is a separate
 * type, so the two can only be told apart by their runtime type, since no member marks the
 * difference.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryFilterNotEquals : QueryFilter
    {
        
        protected string _memberName;

        protected object _value;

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

        public object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
