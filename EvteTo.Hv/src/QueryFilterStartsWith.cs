/*
 * Carries a member name and a prefix value; Value is typed as object rather than string, so
 * nothing here stops a non-text value from being set, and both properties store exactly what they
 * receive.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryFilterStartsWith : QueryFilter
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
