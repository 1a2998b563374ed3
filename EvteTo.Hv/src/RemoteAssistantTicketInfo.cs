/*
 * Wraps a single ticket string in a class; the string is stored and returned unchanged, null
 * included.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RemoteAssistantTicketInfo
    {
        
        protected string _ticket;

        public string Ticket
        {
            get
            {
                return this._ticket;
            }
            set
            {
                this._ticket = value;
            }
        }
    }
}
