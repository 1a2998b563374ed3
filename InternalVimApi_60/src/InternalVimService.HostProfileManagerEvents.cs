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
            add { this.akn += value; }
            remove { this.akn -= value; }
        }
        
        /// <remarks/>
        public event QueryPolicyMetadataCompletedEventHandler QueryPolicyMetadataCompleted {
            add { this.ako += value; }
            remove { this.ako -= value; }
        }
        
        /// <remarks/>
        public event FindAssociatedProfileCompletedEventHandler FindAssociatedProfileCompleted {
            add { this.akp += value; }
            remove { this.akp -= value; }
        }
        
        /// <remarks/>
        public event UpdateClusterProfileCompletedEventHandler UpdateClusterProfileCompleted {
            add { this.akq += value; }
            remove { this.akq -= value; }
        }
        
        /// <remarks/>
        public event UpdateReferenceHostCompletedEventHandler UpdateReferenceHostCompleted {
            add { this.akr += value; }
            remove { this.akr -= value; }
        }
        
        /// <remarks/>
        public event UpdateHostProfileCompletedEventHandler UpdateHostProfileCompleted {
            add { this.aks += value; }
            remove { this.aks -= value; }
        }
        
        /// <remarks/>
        public event ValidateHostProfileCompletedEventHandler ValidateHostProfileCompleted {
            add { this.akt += value; }
            remove { this.akt -= value; }
        }
        
        /// <remarks/>
        public event ExecuteHostProfileCompletedEventHandler ExecuteHostProfileCompleted {
            add { this.aku += value; }
            remove { this.aku -= value; }
        }
        
        /// <remarks/>
        public event ApplyHostConfig_TaskCompletedEventHandler ApplyHostConfig_TaskCompleted {
            add { this.akv += value; }
            remove { this.akv -= value; }
        }
        
        /// <remarks/>
        public event GenerateConfigTaskListCompletedEventHandler GenerateConfigTaskListCompleted {
            add { this.akw += value; }
            remove { this.akw -= value; }
        }
        
        /// <remarks/>
        public event GenerateHostProfileTaskList_TaskCompletedEventHandler GenerateHostProfileTaskList_TaskCompleted {
            add { this.akx += value; }
            remove { this.akx -= value; }
        }
        
        /// <remarks/>
        public event QueryHostProfileMetadataCompletedEventHandler QueryHostProfileMetadataCompleted {
            add { this.aky += value; }
            remove { this.aky -= value; }
        }
        
        /// <remarks/>
        public event QueryHostProfileCategoryMetadataCompletedEventHandler QueryHostProfileCategoryMetadataCompleted {
            add { this.akz += value; }
            remove { this.akz -= value; }
        }
        
        /// <remarks/>
        public event QueryHostProfileComponentMetadataCompletedEventHandler QueryHostProfileComponentMetadataCompleted {
            add { this.ala += value; }
            remove { this.ala -= value; }
        }
        
        /// <remarks/>
        public event QueryProfileStructureCompletedEventHandler QueryProfileStructureCompleted {
            add { this.alb += value; }
            remove { this.alb -= value; }
        }
        
        /// <remarks/>
        public event CreateDefaultProfileCompletedEventHandler CreateDefaultProfileCompleted {
            add { this.alc += value; }
            remove { this.alc -= value; }
        }
        
        /// <remarks/>
        public event UpdateAnswerFile_TaskCompletedEventHandler UpdateAnswerFile_TaskCompleted {
            add { this.ald += value; }
            remove { this.ald -= value; }
        }
        
        /// <remarks/>
        public event ValidateAnswerFileCompletedEventHandler ValidateAnswerFileCompleted {
            add { this.ale += value; }
            remove { this.ale -= value; }
        }
        
        /// <remarks/>
        public event RetrieveAnswerFileCompletedEventHandler RetrieveAnswerFileCompleted {
            add { this.alf += value; }
            remove { this.alf -= value; }
        }
        
        /// <remarks/>
        public event RetrieveAnswerFileForProfileCompletedEventHandler RetrieveAnswerFileForProfileCompleted {
            add { this.alg += value; }
            remove { this.alg -= value; }
        }
        
        /// <remarks/>
        public event ExportAnswerFile_TaskCompletedEventHandler ExportAnswerFile_TaskCompleted {
            add { this.alh += value; }
            remove { this.alh -= value; }
        }
        
        /// <remarks/>
        public event CheckAnswerFileStatus_TaskCompletedEventHandler CheckAnswerFileStatus_TaskCompleted {
            add { this.ali += value; }
            remove { this.ali -= value; }
        }
        
        /// <remarks/>
        public event QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompleted {
            add { this.alj += value; }
            remove { this.alj -= value; }
        }
        
        /// <remarks/>
        public event CheckHostComplianceCompletedEventHandler CheckHostComplianceCompleted {
            add { this.alk += value; }
            remove { this.alk -= value; }
        }
        
        /// <remarks/>
        public event HostdQueryExpressionMetadataCompletedEventHandler HostdQueryExpressionMetadataCompleted {
            add { this.alm += value; }
            remove { this.alm -= value; }
        }
        
        /// <remarks/>
        public event GetDefaultComplianceCompletedEventHandler GetDefaultComplianceCompleted {
            add { this.aln += value; }
            remove { this.aln -= value; }
        }
    }
}

#pragma warning restore 1591
