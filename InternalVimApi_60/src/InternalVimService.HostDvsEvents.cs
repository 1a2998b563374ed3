#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event LoadDVPortCompletedEventHandler LoadDVPortCompleted {
            // The ref argument is what lets AddHandler store a new delegate in loadDVPortCompleted
            // itself. With a plain value argument, any change would land in a copy, and the
            // subscription would be lost.
            add { AddHandler(ref this.loadDVPortCompleted, value); }
            // Removal names the same field as add. If it named another field, a handler added here
            // could never be taken off.
            remove { RemoveHandler(ref this.loadDVPortCompleted, value); }
        }

        /// <remarks/>
        public event RetrieveDVPortCompletedEventHandler RetrieveDVPortCompleted {
            // Same pairing as above, with retrieveDVPortCompleted. Every event below follows this
            // shape, so a new event needs its own field used by both of its accessors.
            add { AddHandler(ref this.retrieveDVPortCompleted, value); }
            remove { RemoveHandler(ref this.retrieveDVPortCompleted, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetPortsCompletedEventHandler HostDVSSetPortsCompleted {
            // If two events passed the same field, subscribers of one would sit in the other's
            // delegate too.
            add { AddHandler(ref this.hostDVSSetPortsCompleted, value); }
            remove { RemoveHandler(ref this.hostDVSSetPortsCompleted, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDVPortgroupsCompletedEventHandler HostDVSSetDVPortgroupsCompleted {
            add { AddHandler(ref this.hostDVSSetDVPortgroupsCompleted, value); }
            remove { RemoveHandler(ref this.hostDVSSetDVPortgroupsCompleted, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDVSCompletedEventHandler HostDVSSetDVSCompleted {
            // The event name and its field name match here. When renaming either, change both
            // accessors together.
            add { AddHandler(ref this.hostDVSSetDVSCompleted, value); }
            remove { RemoveHandler(ref this.hostDVSSetDVSCompleted, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDVSListCompletedEventHandler HostDVSSetDVSListCompleted {
            add { AddHandler(ref this.hostDVSSetDVSListCompleted, value); }
            remove { RemoveHandler(ref this.hostDVSSetDVSListCompleted, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDvpgListCompletedEventHandler HostDVSSetDvpgListCompleted {
            add { AddHandler(ref this.hostDVSSetDvpgListCompleted, value); }
            remove { RemoveHandler(ref this.hostDVSSetDvpgListCompleted, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDvportListCompletedEventHandler HostDVSSetDvportListCompleted {
            // The add and remove accessors each pass hostDVSSetDvportListCompleted by ref, so one
            // field holds this event's whole subscriber delegate.
            add { AddHandler(ref this.hostDVSSetDvportListCompleted, value); }
            remove { RemoveHandler(ref this.hostDVSSetDvportListCompleted, value); }
        }
        
        /// <remarks/>
        public event HostExecuteOpaqueCommandCompletedEventHandler HostExecuteOpaqueCommandCompleted {
            // hostExecuteOpaqueCommandCompleted is used only by this event's two accessors in the
            // code shown.
            add { AddHandler(ref this.hostExecuteOpaqueCommandCompleted, value); }
            remove { RemoveHandler(ref this.hostExecuteOpaqueCommandCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdateDVSLacpGroupConfig_TaskCompletedEventHandler UpdateDVSLacpGroupConfig_TaskCompleted {
            // Unlike the events above, this one keeps its delegate in wv rather than in a field
            // named after the event. A search for the event's name will not find its storage.
            add { AddHandler(ref this.wv, value); }
            // The remove accessor must keep using wv as well. If it were switched to a field that
            // matches the event's name, it would stop undoing this event's add.
            remove { RemoveHandler(ref this.wv, value); }
        }
        
        /// <remarks/>
        public event ReadNextEventsCompletedEventHandler ReadNextEventsCompleted {
            // From here the events go back to fields named after the event, beginning with
            // readNextEventsCompleted.
            add { AddHandler(ref this.readNextEventsCompleted, value); }
            remove { RemoveHandler(ref this.readNextEventsCompleted, value); }
        }
        
        /// <remarks/>
        public event ReadPreviousEventsCompletedEventHandler ReadPreviousEventsCompleted {
            add { AddHandler(ref this.readPreviousEventsCompleted, value); }
            remove { RemoveHandler(ref this.readPreviousEventsCompleted, value); }
        }
        
        /// <remarks/>
        public event RetrieveArgumentDescriptionCompletedEventHandler RetrieveArgumentDescriptionCompleted {
            add { AddHandler(ref this.retrieveArgumentDescriptionCompleted, value); }
            remove { RemoveHandler(ref this.retrieveArgumentDescriptionCompleted, value); }
        }
        
        /// <remarks/>
        public event CreateCollectorForEventsCompletedEventHandler CreateCollectorForEventsCompleted {
            // createCollectorForEventsCompleted is passed by ref in both accessors, the same as
            // every event in this class.
            add { AddHandler(ref this.createCollectorForEventsCompleted, value); }
            remove { RemoveHandler(ref this.createCollectorForEventsCompleted, value); }
        }
        
        /// <remarks/>
        public event LogUserEventCompletedEventHandler LogUserEventCompleted {
            add { AddHandler(ref this.logUserEventCompleted, value); }
            remove { RemoveHandler(ref this.logUserEventCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryEventsCompletedEventHandler QueryEventsCompleted {
            // queryEventsCompleted and queryEventsByIdCompleted below are separate fields.
            // Subscribing to one has no effect on the other.
            add { AddHandler(ref this.queryEventsCompleted, value); }
            remove { RemoveHandler(ref this.queryEventsCompleted, value); }
        }

        /// <remarks/>
        public event QueryEventsByIdCompletedEventHandler QueryEventsByIdCompleted {
            add { AddHandler(ref this.queryEventsByIdCompleted, value); }
            remove { RemoveHandler(ref this.queryEventsByIdCompleted, value); }
        }

        /// <remarks/>
        public event PostEventCompletedEventHandler PostEventCompleted {
            add { AddHandler(ref this.postEventCompleted, value); }
            remove { RemoveHandler(ref this.postEventCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryLastEventCompletedEventHandler QueryLastEventCompleted {
            add { AddHandler(ref this.queryLastEventCompleted, value); }
            remove { RemoveHandler(ref this.queryLastEventCompleted, value); }
        }
        
        /// <remarks/>
        public event JoinDomain_TaskCompletedEventHandler JoinDomain_TaskCompleted {
            // This event and the next three keep their delegates in xf, xg, xh and xi in turn.
            // Each field belongs to exactly one event.
            add { AddHandler(ref this.xf, value); }
            remove { RemoveHandler(ref this.xf, value); }
        }
        
        /// <remarks/>
        public event JoinDomainWithCAM_TaskCompletedEventHandler JoinDomainWithCAM_TaskCompleted {
            // xg serves only this event's add and remove. Reusing it for another event would merge
            // the two subscriber lists.
            add { AddHandler(ref this.xg, value); }
            remove { RemoveHandler(ref this.xg, value); }
        }
        
        /// <remarks/>
        public event ImportCertificateForCAM_TaskCompletedEventHandler ImportCertificateForCAM_TaskCompleted {
            // Same pattern with xh. A rename has to touch both accessors at once.
            add { AddHandler(ref this.xh, value); }
            remove { RemoveHandler(ref this.xh, value); }
        }
        
        /// <remarks/>
        public event LeaveCurrentDomain_TaskCompletedEventHandler LeaveCurrentDomain_TaskCompleted {
            // xi is the last of the short-named fields. The events after it switch back to fields
            // named after the event.
            add { AddHandler(ref this.xi, value); }
            remove { RemoveHandler(ref this.xi, value); }
        }
        
        /// <remarks/>
        public event EnableSmartCardAuthenticationCompletedEventHandler EnableSmartCardAuthenticationCompleted {
            // enableSmartCardAuthenticationCompleted is written through AddHandler and
            // RemoveHandler only, by ref, like the fields above.
            add { AddHandler(ref this.enableSmartCardAuthenticationCompleted, value); }
            remove { RemoveHandler(ref this.enableSmartCardAuthenticationCompleted, value); }
        }
        
        /// <remarks/>
        public event InstallSmartCardTrustAnchorCompletedEventHandler InstallSmartCardTrustAnchorCompleted {
            add { AddHandler(ref this.installSmartCardTrustAnchorCompleted, value); }
            remove { RemoveHandler(ref this.installSmartCardTrustAnchorCompleted, value); }
        }
        
        /// <remarks/>
        public event ReplaceSmartCardTrustAnchorsCompletedEventHandler ReplaceSmartCardTrustAnchorsCompleted {
            // The last event follows the same rule: one field, passed by ref to both helpers.
            add { AddHandler(ref this.replaceSmartCardTrustAnchorsCompleted, value); }
            remove { RemoveHandler(ref this.replaceSmartCardTrustAnchorsCompleted, value); }
        }
    }
}

#pragma warning restore 1591
