#pragma warning disable 1591

namespace VsanApi_65 {
    using VsanApi_65;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    public enum WeekOfMonth {
        
        /// <remarks/>
        first,
        
        /// <remarks/>
        second,
        
        /// <remarks/>
        third,
        
        /// <remarks/>
        fourth,
        
        /// <remarks/>
        last,
    }
}

#pragma warning restore 1591
