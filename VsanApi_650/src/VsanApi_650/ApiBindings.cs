using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using VsanApi_650;

namespace VsanApi_650
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), MessageContract(IsWrapped = false)]
    public class VsanQueryClusterAdvCfgSyncResponse
    {
        [XmlArrayItem("returnval", IsNullable=false)]
        [MessageBodyMember(Name="VsanQueryClusterAdvCfgSyncResponse", Namespace="urn:vim25", Order=0)]
        public VsanClusterAdvCfgSyncResult[] VsanQueryClusterAdvCfgSyncResponse1;

        public VsanQueryClusterAdvCfgSyncResponse()
        {
        }

        public VsanQueryClusterAdvCfgSyncResponse(VsanClusterAdvCfgSyncResult[] VsanQueryClusterAdvCfgSyncResponse1)
        {
            this.VsanQueryClusterAdvCfgSyncResponse1 = VsanQueryClusterAdvCfgSyncResponse1;
        }
    }

    [XmlType(Namespace="urn:vim25", AnonymousType=true), Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("svcutil", "4.0.30319.33440")]
    public class VsanRepairClusterImmediateObjectsResponse
    {
        private VsanClusterHealthSystemObjectsRepairResult returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterHealthSystemObjectsRepairResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [DebuggerStepThrough]
    [XmlType(Namespace="urn:vim25", AnonymousType=true), Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("svcutil", "4.0.30319.33440")]
    public class VsanQueryVerifyClusterNetworkSettingsResponse
    {
        private VsanClusterNetworkHealthResult returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterNetworkHealthResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [DesignerCategory("code"), XmlType(Namespace="urn:vim25", AnonymousType=true), DebuggerStepThrough, Serializable, GeneratedCode("svcutil", "4.0.30319.33440")]
    public class VsanQueryClusterCreateVmHealthTestResponse
    {
        private VsanClusterCreateVmHealthTestResult returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterCreateVmHealthTestResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [DebuggerStepThrough, GeneratedCode("svcutil", "4.0.30319.33440"), XmlType(Namespace="urn:vim25", AnonymousType=true), Serializable, DesignerCategory("code")]
    public class VsanQueryClusterHealthSystemVersionsResponse
    {
        private VsanClusterHealthSystemVersionResult returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterHealthSystemVersionResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [Serializable, DebuggerStepThrough, XmlType(Namespace="urn:vim25", AnonymousType=true), DesignerCategory("code"), GeneratedCode("svcutil", "4.0.30319.33440")]
    public class VsanClusterGetHclInfoResponse
    {
        private VsanClusterHclInfo returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterHclInfo returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [XmlType(Namespace="urn:vim25", AnonymousType=true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("svcutil", "4.0.30319.33440"), Serializable]
    public class VsanQueryClusterCheckLimitsResponse
    {
        private VsanClusterLimitHealthResult returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterLimitHealthResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [DebuggerStepThrough, Serializable, GeneratedCode("svcutil", "4.0.30319.33440"), XmlType(Namespace="urn:vim25", AnonymousType=true), DesignerCategory("code")]
    public class VsanQueryClusterCaptureVsanPcapResponse
    {
        private VsanVsanClusterPcapResult returnvalField;

        [XmlElement(Order=0)]
        public VsanVsanClusterPcapResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [GeneratedCode("svcutil", "4.0.30319.33440"), XmlType(Namespace="urn:vim25", AnonymousType=true), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    public class VsanCheckClusterClomdLivenessResponse
    {
        private VsanClusterClomdLivenessResult returnvalField;

        [XmlElement(Order=0)]
        public VsanClusterClomdLivenessResult returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("svcutil", "4.0.30319.33440"), XmlType(Namespace="urn:vim25", AnonymousType=true), Serializable]
    public class VsanVitEditIscsiLUNResponse
    {
        private ManagedObjectReference returnvalField;

        [XmlElement(Order=0)]
        public ManagedObjectReference returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [GeneratedCode("svcutil", "4.0.30319.33440"), Serializable, XmlType(Namespace="urn:vim25", AnonymousType=true), DebuggerStepThrough, DesignerCategory("code")]
    public class VsanVitGetIscsiLUNResponse
    {
        private VsanIscsiLUN returnvalField;

        [XmlElement(Order=0)]
        public VsanIscsiLUN returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }

    [GeneratedCode("svcutil", "4.0.30319.33440"), XmlType(Namespace="urn:vim25", AnonymousType=true), Serializable, DesignerCategory("code"), DebuggerStepThrough]
    public class VsanVitEditIscsiTargetResponse
    {
        private ManagedObjectReference returnvalField;

        [XmlElement(Order=0)]
        public ManagedObjectReference returnval
        {
            get { return this.returnvalField; }
            set { this.returnvalField = value; }
        }
    }
}
