namespace VsanApi_650
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class FormatVmfsResponse
    {
        private HostVmfsVolume returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HostVmfsVolume returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class UnmountVmfsVolumeEx_TaskResponse
    {
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class MountVmfsVolumeEx_TaskResponse
    {
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class UnmapVmfsVolumeEx_TaskResponse
    {
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class QueryUnresolvedVmfsVolumeResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="QueryUnresolvedVmfsVolumeResponse")]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolumeResponse1;

        public QueryUnresolvedVmfsVolumeResponse()
        {
        }

        public QueryUnresolvedVmfsVolumeResponse(HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolumeResponse1)
        {
            this.QueryUnresolvedVmfsVolumeResponse1 = QueryUnresolvedVmfsVolumeResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ResolveMultipleUnresolvedVmfsVolumesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="ResolveMultipleUnresolvedVmfsVolumesResponse")]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public HostUnresolvedVmfsResolutionResult[] ResolveMultipleUnresolvedVmfsVolumesResponse1;

        public ResolveMultipleUnresolvedVmfsVolumesResponse()
        {
        }

        public ResolveMultipleUnresolvedVmfsVolumesResponse(HostUnresolvedVmfsResolutionResult[] ResolveMultipleUnresolvedVmfsVolumesResponse1)
        {
            this.ResolveMultipleUnresolvedVmfsVolumesResponse1 = ResolveMultipleUnresolvedVmfsVolumesResponse1;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ResolveMultipleUnresolvedVmfsVolumesEx_TaskResponse
    {
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
}
