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
            // Every completion event below routes through the shared helpers, each bound to its
            // own backing field, so subscribing and unsubscribing stay thread-safe regardless of
            // which thread the asynchronous call completes on. Each event must keep a distinct
            // field; sharing one would deliver another operation's results to these handlers.
            add { AddHandler(ref this.wm, value); }
            remove { RemoveHandler(ref this.wm, value); }
        }

        /// <remarks/>
        public event RetrieveDVPortCompletedEventHandler RetrieveDVPortCompleted {
            add { AddHandler(ref this.wn, value); }
            remove { RemoveHandler(ref this.wn, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetPortsCompletedEventHandler HostDVSSetPortsCompleted {
            add { AddHandler(ref this.wo, value); }
            remove { RemoveHandler(ref this.wo, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDVPortgroupsCompletedEventHandler HostDVSSetDVPortgroupsCompleted {
            add { AddHandler(ref this.wp, value); }
            remove { RemoveHandler(ref this.wp, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDVSCompletedEventHandler HostDVSSetDVSCompleted {
            add { AddHandler(ref this.wq, value); }
            remove { RemoveHandler(ref this.wq, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDVSListCompletedEventHandler HostDVSSetDVSListCompleted {
            add { AddHandler(ref this.wr, value); }
            remove { RemoveHandler(ref this.wr, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDvpgListCompletedEventHandler HostDVSSetDvpgListCompleted {
            add { AddHandler(ref this.ws, value); }
            remove { RemoveHandler(ref this.ws, value); }
        }
        
        /// <remarks/>
        public event HostDVSSetDvportListCompletedEventHandler HostDVSSetDvportListCompleted {
            add { AddHandler(ref this.wt, value); }
            remove { RemoveHandler(ref this.wt, value); }
        }
        
        /// <remarks/>
        public event HostExecuteOpaqueCommandCompletedEventHandler HostExecuteOpaqueCommandCompleted {
            add { AddHandler(ref this.wu, value); }
            remove { RemoveHandler(ref this.wu, value); }
        }
        
        /// <remarks/>
        public event UpdateDVSLacpGroupConfig_TaskCompletedEventHandler UpdateDVSLacpGroupConfig_TaskCompleted {
            add { AddHandler(ref this.wv, value); }
            remove { RemoveHandler(ref this.wv, value); }
        }
        
        /// <remarks/>
        public event ReadNextEventsCompletedEventHandler ReadNextEventsCompleted {
            // ReadNextEvents and ReadPreviousEvents keep separate fields, so a subscriber to one
            // direction is not called when the other completes.
            add { AddHandler(ref this.ww, value); }
            remove { RemoveHandler(ref this.ww, value); }
        }
        
        /// <remarks/>
        public event ReadPreviousEventsCompletedEventHandler ReadPreviousEventsCompleted {
            add { AddHandler(ref this.wx, value); }
            remove { RemoveHandler(ref this.wx, value); }
        }
        
        /// <remarks/>
        public event RetrieveArgumentDescriptionCompletedEventHandler RetrieveArgumentDescriptionCompleted {
            add { AddHandler(ref this.wy, value); }
            remove { RemoveHandler(ref this.wy, value); }
        }
        
        /// <remarks/>
        public event CreateCollectorForEventsCompletedEventHandler CreateCollectorForEventsCompleted {
            add { AddHandler(ref this.wz, value); }
            remove { RemoveHandler(ref this.wz, value); }
        }
        
        /// <remarks/>
        public event LogUserEventCompletedEventHandler LogUserEventCompleted {
            add { AddHandler(ref this.xa, value); }
            remove { RemoveHandler(ref this.xa, value); }
        }
        
        /// <remarks/>
        public event QueryEventsCompletedEventHandler QueryEventsCompleted {
            add { AddHandler(ref this.xb, value); }
            remove { RemoveHandler(ref this.xb, value); }
        }

        /// <remarks/>
        public event QueryEventsByIdCompletedEventHandler QueryEventsByIdCompleted {
            add { AddHandler(ref this.xc, value); }
            remove { RemoveHandler(ref this.xc, value); }
        }

        /// <remarks/>
        public event PostEventCompletedEventHandler PostEventCompleted {
            add { AddHandler(ref this.xd, value); }
            remove { RemoveHandler(ref this.xd, value); }
        }
        
        /// <remarks/>
        public event QueryLastEventCompletedEventHandler QueryLastEventCompleted {
            add { AddHandler(ref this.xe, value); }
            remove { RemoveHandler(ref this.xe, value); }
        }
        
        /// <remarks/>
        public event JoinDomain_TaskCompletedEventHandler JoinDomain_TaskCompleted {
            // Each domain task variant, plain join, join with CAM, certificate import and leave,
            // has its own field; handlers for one are not raised by the others.
            add { AddHandler(ref this.xf, value); }
            remove { RemoveHandler(ref this.xf, value); }
        }
        
        /// <remarks/>
        public event JoinDomainWithCAM_TaskCompletedEventHandler JoinDomainWithCAM_TaskCompleted {
            add { AddHandler(ref this.xg, value); }
            remove { RemoveHandler(ref this.xg, value); }
        }
        
        /// <remarks/>
        public event ImportCertificateForCAM_TaskCompletedEventHandler ImportCertificateForCAM_TaskCompleted {
            add { AddHandler(ref this.xh, value); }
            remove { RemoveHandler(ref this.xh, value); }
        }
        
        /// <remarks/>
        public event LeaveCurrentDomain_TaskCompletedEventHandler LeaveCurrentDomain_TaskCompleted {
            add { AddHandler(ref this.xi, value); }
            remove { RemoveHandler(ref this.xi, value); }
        }
        
        /// <remarks/>
        public event EnableSmartCardAuthenticationCompletedEventHandler EnableSmartCardAuthenticationCompleted {
            add { AddHandler(ref this.xj, value); }
            remove { RemoveHandler(ref this.xj, value); }
        }
        
        /// <remarks/>
        public event InstallSmartCardTrustAnchorCompletedEventHandler InstallSmartCardTrustAnchorCompleted {
            add { AddHandler(ref this.xk, value); }
            remove { RemoveHandler(ref this.xk, value); }
        }
        
        /// <remarks/>
        public event ReplaceSmartCardTrustAnchorsCompletedEventHandler ReplaceSmartCardTrustAnchorsCompleted {
            add { AddHandler(ref this.xl, value); }
            remove { RemoveHandler(ref this.xl, value); }
        }
    }
}

#pragma warning restore 1591
