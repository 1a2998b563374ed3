namespace ViewApi {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PerformanceInfo : DynamicData {
        
        private long timestampField;
        
        private PerformanceData[] overallPerformanceField;
        
        private ProcessPerformanceData[] processesPerformanceField;
        
        private DisplayProtocolPerformanceData[] displayProtocolPerformanceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("overallPerformance", Order=1)]
        public PerformanceData[] overallPerformance {
            get {
                return this.overallPerformanceField;
            }
            set {
                this.overallPerformanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("processesPerformance", Order=2)]
        public ProcessPerformanceData[] processesPerformance {
            get {
                return this.processesPerformanceField;
            }
            set {
                this.processesPerformanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("displayProtocolPerformance", Order=3)]
        public DisplayProtocolPerformanceData[] displayProtocolPerformance {
            get {
                return this.displayProtocolPerformanceField;
            }
            set {
                this.displayProtocolPerformanceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PerformanceData : DynamicData {
        
        private double cpuField;
        
        private bool cpuFieldSpecified;
        
        private double memoryField;
        
        private bool memoryFieldSpecified;
        
        private double diskField;
        
        private bool diskFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double cpu {
            get {
                return this.cpuField;
            }
            set {
                this.cpuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpuSpecified {
            get {
                return this.cpuFieldSpecified;
            }
            set {
                this.cpuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memorySpecified {
            get {
                return this.memoryFieldSpecified;
            }
            set {
                this.memoryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskSpecified {
            get {
                return this.diskFieldSpecified;
            }
            set {
                this.diskFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ProcessPerformanceData : DynamicData {
        
        private double cpuField;
        
        private bool cpuFieldSpecified;
        
        private double memoryField;
        
        private bool memoryFieldSpecified;
        
        private double diskField;
        
        private bool diskFieldSpecified;
        
        private string nameField;
        
        private long processIdField;

        private long createTimeField;

        private string userNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double cpu {
            get {
                return this.cpuField;
            }
            set {
                this.cpuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpuSpecified {
            get {
                return this.cpuFieldSpecified;
            }
            set {
                this.cpuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memorySpecified {
            get {
                return this.memoryFieldSpecified;
            }
            set {
                this.memoryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskSpecified {
            get {
                return this.diskFieldSpecified;
            }
            set {
                this.diskFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long processId {
            get {
                return this.processIdField;
            }
            set {
                this.processIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DisplayProtocolPerformanceData : DynamicData {
        
        private BlastPerformanceData blastPerformanceDataField;
        
        private PcoipPerformanceData pcoipPerformanceDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BlastPerformanceData blastPerformanceData {
            get {
                return this.blastPerformanceDataField;
            }
            set {
                this.blastPerformanceDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PcoipPerformanceData pcoipPerformanceData {
            get {
                return this.pcoipPerformanceDataField;
            }
            set {
                this.pcoipPerformanceDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BlastPerformanceData : DynamicData {
        
        private long estimatedThroughputField;
        
        private bool estimatedThroughputFieldSpecified;
        
        private long estimatedFPSField;
        
        private bool estimatedFPSFieldSpecified;
        
        private long estimatedRTTField;
        
        private bool estimatedRTTFieldSpecified;
        
        private long estimatedBandwidthField;
        
        private bool estimatedBandwidthFieldSpecified;
        
        private BlastSessionStatistics blastSessionStatisticsField;
        
        private BlastImagingStatistics blastImagingStatisticsField;
        
        private BlastAudioStatistics blastAudioStatisticsField;
        
        private BlastCDRStatistics blastCDRStatisticsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long estimatedThroughput {
            get {
                return this.estimatedThroughputField;
            }
            set {
                this.estimatedThroughputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedThroughputSpecified {
            get {
                return this.estimatedThroughputFieldSpecified;
            }
            set {
                this.estimatedThroughputFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long estimatedFPS {
            get {
                return this.estimatedFPSField;
            }
            set {
                this.estimatedFPSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedFPSSpecified {
            get {
                return this.estimatedFPSFieldSpecified;
            }
            set {
                this.estimatedFPSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long estimatedRTT {
            get {
                return this.estimatedRTTField;
            }
            set {
                this.estimatedRTTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedRTTSpecified {
            get {
                return this.estimatedRTTFieldSpecified;
            }
            set {
                this.estimatedRTTFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long estimatedBandwidth {
            get {
                return this.estimatedBandwidthField;
            }
            set {
                this.estimatedBandwidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedBandwidthSpecified {
            get {
                return this.estimatedBandwidthFieldSpecified;
            }
            set {
                this.estimatedBandwidthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BlastSessionStatistics blastSessionStatistics {
            get {
                return this.blastSessionStatisticsField;
            }
            set {
                this.blastSessionStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BlastImagingStatistics blastImagingStatistics {
            get {
                return this.blastImagingStatisticsField;
            }
            set {
                this.blastImagingStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BlastAudioStatistics blastAudioStatistics {
            get {
                return this.blastAudioStatisticsField;
            }
            set {
                this.blastAudioStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public BlastCDRStatistics blastCDRStatistics {
            get {
                return this.blastCDRStatisticsField;
            }
            set {
                this.blastCDRStatisticsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BlastSessionStatistics : DynamicData {
        
        private long roundTripTimeField;
        
        private bool roundTripTimeFieldSpecified;
        
        private long bandwidthUplinkField;
        
        private bool bandwidthUplinkFieldSpecified;
        
        private long packetLossUplinkField;
        
        private bool packetLossUplinkFieldSpecified;
        
        private long bytesTransmittedField;
        
        private bool bytesTransmittedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long roundTripTime {
            get {
                return this.roundTripTimeField;
            }
            set {
                this.roundTripTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roundTripTimeSpecified {
            get {
                return this.roundTripTimeFieldSpecified;
            }
            set {
                this.roundTripTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bandwidthUplink {
            get {
                return this.bandwidthUplinkField;
            }
            set {
                this.bandwidthUplinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bandwidthUplinkSpecified {
            get {
                return this.bandwidthUplinkFieldSpecified;
            }
            set {
                this.bandwidthUplinkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long packetLossUplink {
            get {
                return this.packetLossUplinkField;
            }
            set {
                this.packetLossUplinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetLossUplinkSpecified {
            get {
                return this.packetLossUplinkFieldSpecified;
            }
            set {
                this.packetLossUplinkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long bytesTransmitted {
            get {
                return this.bytesTransmittedField;
            }
            set {
                this.bytesTransmittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTransmittedSpecified {
            get {
                return this.bytesTransmittedFieldSpecified;
            }
            set {
                this.bytesTransmittedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BlastImagingStatistics : DynamicData {
        
        private long framesPerSecondField;
        
        private bool framesPerSecondFieldSpecified;
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesTransmittedField;
        
        private bool bytesTransmittedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long framesPerSecond {
            get {
                return this.framesPerSecondField;
            }
            set {
                this.framesPerSecondField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool framesPerSecondSpecified {
            get {
                return this.framesPerSecondFieldSpecified;
            }
            set {
                this.framesPerSecondFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long bytesTransmitted {
            get {
                return this.bytesTransmittedField;
            }
            set {
                this.bytesTransmittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTransmittedSpecified {
            get {
                return this.bytesTransmittedFieldSpecified;
            }
            set {
                this.bytesTransmittedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BlastAudioStatistics : DynamicData {
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesTransmittedField;
        
        private bool bytesTransmittedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesTransmitted {
            get {
                return this.bytesTransmittedField;
            }
            set {
                this.bytesTransmittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTransmittedSpecified {
            get {
                return this.bytesTransmittedFieldSpecified;
            }
            set {
                this.bytesTransmittedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BlastCDRStatistics : DynamicData {
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesTransmittedField;
        
        private bool bytesTransmittedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesTransmitted {
            get {
                return this.bytesTransmittedField;
            }
            set {
                this.bytesTransmittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTransmittedSpecified {
            get {
                return this.bytesTransmittedFieldSpecified;
            }
            set {
                this.bytesTransmittedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PcoipPerformanceData : DynamicData {
        
        private PcoipGeneralStatistics pcoipGeneralStatisticsField;
        
        private PcoipNetworkStatistics pcoipNetworkStatisticsField;
        
        private PcoipUSBStatistics pcoipUsbStatisticsField;
        
        private PcoipAudioStatistics pcoipAudioStatisticsField;
        
        private PcoipImagingStatistics pcoipImagingStatisticsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PcoipGeneralStatistics pcoipGeneralStatistics {
            get {
                return this.pcoipGeneralStatisticsField;
            }
            set {
                this.pcoipGeneralStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PcoipNetworkStatistics pcoipNetworkStatistics {
            get {
                return this.pcoipNetworkStatisticsField;
            }
            set {
                this.pcoipNetworkStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PcoipUSBStatistics pcoipUsbStatistics {
            get {
                return this.pcoipUsbStatisticsField;
            }
            set {
                this.pcoipUsbStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PcoipAudioStatistics pcoipAudioStatistics {
            get {
                return this.pcoipAudioStatisticsField;
            }
            set {
                this.pcoipAudioStatisticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PcoipImagingStatistics pcoipImagingStatistics {
            get {
                return this.pcoipImagingStatisticsField;
            }
            set {
                this.pcoipImagingStatisticsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PcoipGeneralStatistics : DynamicData {
        
        private long durationSecondsField;
        
        private bool durationSecondsFieldSpecified;
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesSentField;
        
        private bool bytesSentFieldSpecified;
        
        private long packetsReceivedField;
        
        private bool packetsReceivedFieldSpecified;
        
        private long packetsSentField;
        
        private bool packetsSentFieldSpecified;
        
        private long rxPacketsLostField;
        
        private bool rxPacketsLostFieldSpecified;
        
        private long txPacketsLostField;
        
        private bool txPacketsLostFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long durationSeconds {
            get {
                return this.durationSecondsField;
            }
            set {
                this.durationSecondsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durationSecondsSpecified {
            get {
                return this.durationSecondsFieldSpecified;
            }
            set {
                this.durationSecondsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long bytesSent {
            get {
                return this.bytesSentField;
            }
            set {
                this.bytesSentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesSentSpecified {
            get {
                return this.bytesSentFieldSpecified;
            }
            set {
                this.bytesSentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long packetsReceived {
            get {
                return this.packetsReceivedField;
            }
            set {
                this.packetsReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsReceivedSpecified {
            get {
                return this.packetsReceivedFieldSpecified;
            }
            set {
                this.packetsReceivedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long packetsSent {
            get {
                return this.packetsSentField;
            }
            set {
                this.packetsSentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsSentSpecified {
            get {
                return this.packetsSentFieldSpecified;
            }
            set {
                this.packetsSentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long rxPacketsLost {
            get {
                return this.rxPacketsLostField;
            }
            set {
                this.rxPacketsLostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketsLostSpecified {
            get {
                return this.rxPacketsLostFieldSpecified;
            }
            set {
                this.rxPacketsLostFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long txPacketsLost {
            get {
                return this.txPacketsLostField;
            }
            set {
                this.txPacketsLostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketsLostSpecified {
            get {
                return this.txPacketsLostFieldSpecified;
            }
            set {
                this.txPacketsLostFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PcoipNetworkStatistics : DynamicData {
        
        private long roundTripLatencyField;
        
        private bool roundTripLatencyFieldSpecified;
        
        private long rxBandwidthField;
        
        private bool rxBandwidthFieldSpecified;
        
        private long rxBandwidthPeakField;
        
        private bool rxBandwidthPeakFieldSpecified;
        
        private long rxPacketLossField;
        
        private bool rxPacketLossFieldSpecified;
        
        private long txBandwidthField;
        
        private bool txBandwidthFieldSpecified;
        
        private long txBandwidthActiveLimitField;
        
        private bool txBandwidthActiveLimitFieldSpecified;
        
        private long txBandwidthLimitField;
        
        private bool txBandwidthLimitFieldSpecified;
        
        private long txPacketLossField;
        
        private bool txPacketLossFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long roundTripLatency {
            get {
                return this.roundTripLatencyField;
            }
            set {
                this.roundTripLatencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roundTripLatencySpecified {
            get {
                return this.roundTripLatencyFieldSpecified;
            }
            set {
                this.roundTripLatencyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long rxBandwidth {
            get {
                return this.rxBandwidthField;
            }
            set {
                this.rxBandwidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBandwidthSpecified {
            get {
                return this.rxBandwidthFieldSpecified;
            }
            set {
                this.rxBandwidthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long rxBandwidthPeak {
            get {
                return this.rxBandwidthPeakField;
            }
            set {
                this.rxBandwidthPeakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBandwidthPeakSpecified {
            get {
                return this.rxBandwidthPeakFieldSpecified;
            }
            set {
                this.rxBandwidthPeakFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long rxPacketLoss {
            get {
                return this.rxPacketLossField;
            }
            set {
                this.rxPacketLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketLossSpecified {
            get {
                return this.rxPacketLossFieldSpecified;
            }
            set {
                this.rxPacketLossFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long txBandwidth {
            get {
                return this.txBandwidthField;
            }
            set {
                this.txBandwidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthSpecified {
            get {
                return this.txBandwidthFieldSpecified;
            }
            set {
                this.txBandwidthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long txBandwidthActiveLimit {
            get {
                return this.txBandwidthActiveLimitField;
            }
            set {
                this.txBandwidthActiveLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthActiveLimitSpecified {
            get {
                return this.txBandwidthActiveLimitFieldSpecified;
            }
            set {
                this.txBandwidthActiveLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long txBandwidthLimit {
            get {
                return this.txBandwidthLimitField;
            }
            set {
                this.txBandwidthLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthLimitSpecified {
            get {
                return this.txBandwidthLimitFieldSpecified;
            }
            set {
                this.txBandwidthLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long txPacketLoss {
            get {
                return this.txPacketLossField;
            }
            set {
                this.txPacketLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketLossSpecified {
            get {
                return this.txPacketLossFieldSpecified;
            }
            set {
                this.txPacketLossFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PcoipUSBStatistics : DynamicData {
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesSentField;
        
        private bool bytesSentFieldSpecified;
        
        private long rxBandwidthField;
        
        private bool rxBandwidthFieldSpecified;
        
        private long txBandwidthField;
        
        private bool txBandwidthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesSent {
            get {
                return this.bytesSentField;
            }
            set {
                this.bytesSentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesSentSpecified {
            get {
                return this.bytesSentFieldSpecified;
            }
            set {
                this.bytesSentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long rxBandwidth {
            get {
                return this.rxBandwidthField;
            }
            set {
                this.rxBandwidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBandwidthSpecified {
            get {
                return this.rxBandwidthFieldSpecified;
            }
            set {
                this.rxBandwidthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long txBandwidth {
            get {
                return this.txBandwidthField;
            }
            set {
                this.txBandwidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthSpecified {
            get {
                return this.txBandwidthFieldSpecified;
            }
            set {
                this.txBandwidthFieldSpecified = value;
            }
        }
    }
}
