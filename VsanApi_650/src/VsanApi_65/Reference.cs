using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace VsanApi_65
{
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ReconfigVM_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class UpgradeVM_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ExtractOvfEnvironmentResponse
    {
        
        private string returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public string returnval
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

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class PowerOnVM_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class PowerOffVM_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class PowerOffVM_TaskRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.PowerOffVMRequestType PowerOffVM_Task;
        
        public PowerOffVM_TaskRequest()
        {
        }
        
        public PowerOffVM_TaskRequest(VsanApi_65.PowerOffVMRequestType PowerOffVM_Task)
        {
            this.PowerOffVM_Task = PowerOffVM_Task;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ResetVM_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class SuspendVM_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class SuspendVM_TaskResponse1
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.SuspendVM_TaskResponse SuspendVM_TaskResponse;
        
        public SuspendVM_TaskResponse1()
        {
        }
        
        public SuspendVM_TaskResponse1(VsanApi_65.SuspendVM_TaskResponse SuspendVM_TaskResponse)
        {
            this.SuspendVM_TaskResponse = SuspendVM_TaskResponse;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class CreateSnapshot_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class CreateSnapshot_TaskResponse1
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.CreateSnapshot_TaskResponse CreateSnapshot_TaskResponse;
        
        public CreateSnapshot_TaskResponse1()
        {
        }
        
        public CreateSnapshot_TaskResponse1(VsanApi_65.CreateSnapshot_TaskResponse CreateSnapshot_TaskResponse)
        {
            this.CreateSnapshot_TaskResponse = CreateSnapshot_TaskResponse;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class CreateSnapshotEx_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class CreateSnapshotEx_TaskResponse1
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.CreateSnapshotEx_TaskResponse CreateSnapshotEx_TaskResponse;
        
        public CreateSnapshotEx_TaskResponse1()
        {
        }
        
        public CreateSnapshotEx_TaskResponse1(VsanApi_65.CreateSnapshotEx_TaskResponse CreateSnapshotEx_TaskResponse)
        {
            this.CreateSnapshotEx_TaskResponse = CreateSnapshotEx_TaskResponse;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class RevertToCurrentSnapshot_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class RevertToCurrentSnapshot_TaskResponse1
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.RevertToCurrentSnapshot_TaskResponse RevertToCurrentSnapshot_TaskResponse;
        
        public RevertToCurrentSnapshot_TaskResponse1()
        {
        }
        
        public RevertToCurrentSnapshot_TaskResponse1(VsanApi_65.RevertToCurrentSnapshot_TaskResponse RevertToCurrentSnapshot_TaskResponse)
        {
            this.RevertToCurrentSnapshot_TaskResponse = RevertToCurrentSnapshot_TaskResponse;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class RefreshStorageInfoResponse
    {
        
        public RefreshStorageInfoResponse()
        {
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ReleaseManagedSnapshotResponse
    {
        
        public ReleaseManagedSnapshotResponse()
        {
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class RemoveAllSnapshots_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ConsolidateVMDisks_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class EstimateStorageForConsolidateSnapshots_TaskRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.EstimateStorageForConsolidateSnapshotsRequestType EstimateStorageForConsolidateSnapshots_Task;
        
        public EstimateStorageForConsolidateSnapshots_TaskRequest()
        {
        }
        
        public EstimateStorageForConsolidateSnapshots_TaskRequest(VsanApi_65.EstimateStorageForConsolidateSnapshotsRequestType EstimateStorageForConsolidateSnapshots_Task)
        {
            this.EstimateStorageForConsolidateSnapshots_Task = EstimateStorageForConsolidateSnapshots_Task;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class EstimateStorageForConsolidateSnapshots_TaskResponse
    {
        
        private ManagedObjectReference returnvalField;
        
        [XmlElementAttribute(Order=0)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public partial class EstimateStorageForConsolidateSnapshots_TaskResponse1
    {
        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.EstimateStorageForConsolidateSnapshots_TaskResponse EstimateStorageForConsolidateSnapshots_TaskResponse;
        
        public EstimateStorageForConsolidateSnapshots_TaskResponse1()
        {
        }
        
        public EstimateStorageForConsolidateSnapshots_TaskResponse1(VsanApi_65.EstimateStorageForConsolidateSnapshots_TaskResponse EstimateStorageForConsolidateSnapshots_TaskResponse)
        {
            this.EstimateStorageForConsolidateSnapshots_TaskResponse = EstimateStorageForConsolidateSnapshots_TaskResponse;
        }
    }
}
