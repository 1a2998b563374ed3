using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VsanClusterBalanceSummary : DynamicData {
    
    private long varianceThresholdField;
    
    private VsanClusterBalancePerDiskInfo[] disksField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public long varianceThreshold 
    {
        get 
        {
            return this.varianceThresholdField;
        }
        set 
        {
            this.varianceThresholdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("disks", Order = 1)]
    public VsanClusterBalancePerDiskInfo[] disks 
    {
        get 
        {
            return this.disksField;
        }
        set 
        {
            this.disksField = value;
        }
    }
}
}
