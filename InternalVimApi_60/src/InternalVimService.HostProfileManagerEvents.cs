#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CreateProfileCompletedEventHandler CreateProfileCompleted {
            // Subscribing the same handler twice makes it run twice per completion. Each removal
            // takes away one subscription, and removing a handler that was never added leaves the
            // list unchanged.
            add { this.createProfileCompleted += value; }
            // Once the last handler is removed, the backing field is null again, so whatever
            // raises this event must check for null before invoking it.
            remove { this.createProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryPolicyMetadataCompletedEventHandler QueryPolicyMetadataCompleted {
            // Every event here has its own backing field, so handlers for one operation never
            // receive another operation's completion.
            add { this.queryPolicyMetadataCompleted += value; }
            remove { this.queryPolicyMetadataCompleted -= value; }
        }
        
        /// <remarks/>
        public event FindAssociatedProfileCompletedEventHandler FindAssociatedProfileCompleted {
            add { this.findAssociatedProfileCompleted += value; }
            remove { this.findAssociatedProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateClusterProfileCompletedEventHandler UpdateClusterProfileCompleted {
            add { this.updateClusterProfileCompleted += value; }
            remove { this.updateClusterProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateReferenceHostCompletedEventHandler UpdateReferenceHostCompleted {
            add { this.updateReferenceHostCompleted += value; }
            remove { this.updateReferenceHostCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateHostProfileCompletedEventHandler UpdateHostProfileCompleted {
            add { this.updateHostProfileCompleted += value; }
            remove { this.updateHostProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event ValidateHostProfileCompletedEventHandler ValidateHostProfileCompleted {
            add { this.validateHostProfileCompleted += value; }
            remove { this.validateHostProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event ExecuteHostProfileCompletedEventHandler ExecuteHostProfileCompleted {
            add { this.executeHostProfileCompleted += value; }
            remove { this.executeHostProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event ApplyHostConfig_TaskCompletedEventHandler ApplyHostConfig_TaskCompleted {
            // This event's handlers are kept in akv, not in a field named after the event. Add and
            // remove must both name akv, or a removed handler keeps being raised.
            add { this.akv += value; }
            remove { this.akv -= value; }
        }
        
        /// <remarks/>
        public event GenerateConfigTaskListCompletedEventHandler GenerateConfigTaskListCompleted {
            add { this.generateConfigTaskListCompleted += value; }
            remove { this.generateConfigTaskListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GenerateHostProfileTaskList_TaskCompletedEventHandler GenerateHostProfileTaskList_TaskCompleted {
            // akx holds the handlers for this event. Both accessors must target akx so that
            // unsubscribing really stops delivery.
            add { this.akx += value; }
            remove { this.akx -= value; }
        }
        
        /// <remarks/>
        public event QueryHostProfileMetadataCompletedEventHandler QueryHostProfileMetadataCompleted {
            add { this.queryHostProfileMetadataCompleted += value; }
            remove { this.queryHostProfileMetadataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryHostProfileCategoryMetadataCompletedEventHandler QueryHostProfileCategoryMetadataCompleted {
            add { this.queryHostProfileCategoryMetadataCompleted += value; }
            remove { this.queryHostProfileCategoryMetadataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryHostProfileComponentMetadataCompletedEventHandler QueryHostProfileComponentMetadataCompleted {
            add { this.queryHostProfileComponentMetadataCompleted += value; }
            remove { this.queryHostProfileComponentMetadataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryProfileStructureCompletedEventHandler QueryProfileStructureCompleted {
            add { this.queryProfileStructureCompleted += value; }
            remove { this.queryProfileStructureCompleted -= value; }
        }
        
        /// <remarks/>
        public event CreateDefaultProfileCompletedEventHandler CreateDefaultProfileCompleted {
            add { this.createDefaultProfileCompleted += value; }
            remove { this.createDefaultProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAnswerFile_TaskCompletedEventHandler UpdateAnswerFile_TaskCompleted {
            // ald holds the handlers for this event. Add and remove must stay on ald together, or
            // subscriptions and removals drift apart.
            add { this.ald += value; }
            remove { this.ald -= value; }
        }
        
        /// <remarks/>
        public event ValidateAnswerFileCompletedEventHandler ValidateAnswerFileCompleted {
            add { this.validateAnswerFileCompleted += value; }
            remove { this.validateAnswerFileCompleted -= value; }
        }
        
        /// <remarks/>
        public event RetrieveAnswerFileCompletedEventHandler RetrieveAnswerFileCompleted {
            add { this.retrieveAnswerFileCompleted += value; }
            remove { this.retrieveAnswerFileCompleted -= value; }
        }
        
        /// <remarks/>
        public event RetrieveAnswerFileForProfileCompletedEventHandler RetrieveAnswerFileForProfileCompleted {
            add { this.retrieveAnswerFileForProfileCompleted += value; }
            remove { this.retrieveAnswerFileForProfileCompleted -= value; }
        }
        
        /// <remarks/>
        public event ExportAnswerFile_TaskCompletedEventHandler ExportAnswerFile_TaskCompleted {
            // alh holds the handlers for this event. If the two accessors named different fields,
            // removing a handler would not stop it from running.
            add { this.alh += value; }
            remove { this.alh -= value; }
        }
        
        /// <remarks/>
        public event CheckAnswerFileStatus_TaskCompletedEventHandler CheckAnswerFileStatus_TaskCompleted {
            // ali holds the handlers for this event. When renaming, change both accessors together
            // so they keep naming the same field.
            add { this.ali += value; }
            remove { this.ali -= value; }
        }
        
        /// <remarks/>
        public event QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompleted {
            add { this.queryAnswerFileStatusCompleted += value; }
            remove { this.queryAnswerFileStatusCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckHostComplianceCompletedEventHandler CheckHostComplianceCompleted {
            add { this.checkHostComplianceCompleted += value; }
            remove { this.checkHostComplianceCompleted -= value; }
        }
        
        /// <remarks/>
        public event HostdQueryExpressionMetadataCompletedEventHandler HostdQueryExpressionMetadataCompleted {
            add { this.hostdQueryExpressionMetadataCompleted += value; }
            remove { this.hostdQueryExpressionMetadataCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetDefaultComplianceCompletedEventHandler GetDefaultComplianceCompleted {
            add { this.getDefaultComplianceCompleted += value; }
            remove { this.getDefaultComplianceCompleted -= value; }
        }
    }
}

#pragma warning restore 1591
