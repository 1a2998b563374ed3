/*
 * Holds license usage metrics as a view over LicenseMetricsInfoType; License uses it for its
 * nested metrics. Every metric is optional. PopulateFromSchemaObject copies a value only when the
 * schema's matching Specified flag is true. GetSchemaObject turns each property back into a value
 * and flag pair, with null meaning not specified. Both conversions also carry the common Resource
 * fields: type, href, AnyAttr, extensions and links.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        public class LicenseMetricsInfo : Resource {
                
                /// <summary>
                /// Null in any of these fields means the metric was not reported. The counts are
                /// 64-bit except the socket count, which is an int.
                /// </summary>
                private long? _vRAM;
                private long? _vCPU;
                private long? _runningVMs;
                private long? _physicalMemoryUsed;
                /// <summary>
                /// The only int metric; it follows the same flag rule as the long ones.
                /// </summary>
                private int? _physicalSocketCount;
                private long? _availablePhysicalMemory;
                /// <summary>
                /// Taken from the schema exactly as sent; this class never computes it.
                /// </summary>
                private DateTime? _lastUpdate;
                private bool? _publishingToRemoteSites;
                private bool? _subscribingToRemoteSites;

                /// <summary>
                /// Fills every metric at once from the given schema object.
                /// </summary>
                internal LicenseMetricsInfo(LicenseMetricsInfoType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                /// <summary>
                /// Stores only the href; the metric fields stay null until populated.
                /// </summary>
                public LicenseMetricsInfo(string href, CloudClient client) : base(href, client) {
                }

                //constructor for JSON deserialization
                public LicenseMetricsInfo() {
                }

                /// <summary>
                /// Requires a LicenseMetricsInfoType argument, or the cast throws
                /// InvalidCastException. A false flag leaves the existing field unchanged, so
                /// repopulating never resets a metric back to null.
                /// </summary>
                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        var schemaObject = (LicenseMetricsInfoType)schemaObjectData;
                        
        // The schema uses the lower-case names vRAM and vCPU, which map here to the VRAM and VCPU
        // properties.
        if (schemaObject.vRAMSpecified) {
                            _vRAM = schemaObject.vRAM;
                        }
        if (schemaObject.vCPUSpecified) {
                            _vCPU = schemaObject.vCPU;
                        }
        // Example: RunningVMs 12 with RunningVMsSpecified true gives RunningVMs 12. The same 12
        // with the flag false is dropped, and the field keeps its prior value.
        if (schemaObject.RunningVMsSpecified) {
                            _runningVMs = schemaObject.RunningVMs;
                        }
        if (schemaObject.PhysicalMemoryUsedSpecified) {
                            _physicalMemoryUsed = schemaObject.PhysicalMemoryUsed;
                        }
        if (schemaObject.PhysicalSocketCountSpecified) {
                            _physicalSocketCount = schemaObject.PhysicalSocketCount;
                        }
        if (schemaObject.AvailablePhysicalMemorySpecified) {
                            _availablePhysicalMemory = schemaObject.AvailablePhysicalMemory;
                        }
        if (schemaObject.LastUpdateSpecified) {
                            _lastUpdate = schemaObject.LastUpdate;
                        }
        if (schemaObject.PublishingToRemoteSitesSpecified) {
                            _publishingToRemoteSites = schemaObject.PublishingToRemoteSites;
                        }
        if (schemaObject.SubscribingToRemoteSitesSpecified) {
                            _subscribingToRemoteSites = schemaObject.SubscribingToRemoteSites;
                        }
                        // Called once all nine metrics have been assigned.
                        AfterUpdateFromServer();
                }
                
                

                /// <summary>
                /// Setters change only the local view and do no range checks, so any value,
                /// including a negative one, is stored as given.
                /// </summary>
                public Nullable<long> VRAM {
                        get {
                                return this._vRAM;
                        }
                        set {
                                this._vRAM = value;
                        }
                }

                public Nullable<long> VCPU {
                        get {
                                return this._vCPU;
                        }
                        set {
                                this._vCPU = value;
                        }
                }

                public Nullable<long> RunningVMs {
                        get {
                                return this._runningVMs;
                        }
                        set {
                                this._runningVMs = value;
                        }
                }

                public Nullable<long> PhysicalMemoryUsed {
                        get {
                                return this._physicalMemoryUsed;
                        }
                        set {
                                this._physicalMemoryUsed = value;
                        }
                }

                public Nullable<int> PhysicalSocketCount {
                        get {
                                return this._physicalSocketCount;
                        }
                        set {
                                this._physicalSocketCount = value;
                        }
                }

                public Nullable<long> AvailablePhysicalMemory {
                        get {
                                return this._availablePhysicalMemory;
                        }
                        set {
                                this._availablePhysicalMemory = value;
                        }
                }

                public Nullable<DateTime> LastUpdate {
                        get {
                                return this._lastUpdate;
                        }
                        set {
                                this._lastUpdate = value;
                        }
                }

                public Nullable<bool> PublishingToRemoteSites {
                        get {
                                return this._publishingToRemoteSites;
                        }
                        set {
                                this._publishingToRemoteSites = value;
                        }
                }

                public Nullable<bool> SubscribingToRemoteSites {
                        get {
                                return this._subscribingToRemoteSites;
                        }
                        set {
                                this._subscribingToRemoteSites = value;
                        }
                }

                /// <summary>
                /// Produces a fresh LicenseMetricsInfoType on each call. The extension and link
                /// arrays are rebuilt by converting each element, so every element must be
                /// non-null.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LicenseMetricsInfoType();
                        o.type = this.Type;
                        o.href = this.Href;
            
            // Assigned directly rather than converted element by element like the arrays below.
            o.AnyAttr = this.AnyAttr;
            if(this.VCloudExtension != null) {
                o.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++) {
                  o.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if(this.Link != null) {
                o.Link = new LinkType[this.Link.Length];
                for(int i = 0; i < this.Link.Length; i++) {
                  o.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            
            // Example: VRAM 4096 yields vRAM 4096 and vRAMSpecified true. VRAM null yields only
            // vRAMSpecified false, leaving vRAM untouched on the new object.
            if(this.VRAM != null) {
               o.vRAM = this.VRAM.Value;
                       o.vRAMSpecified = true;
            }
            else {
               o.vRAMSpecified = false;
            }
            
            if(this.VCPU != null) {
               o.vCPU = this.VCPU.Value;
                       o.vCPUSpecified = true;
            }
            else {
               o.vCPUSpecified = false;
            }
            
            if(this.RunningVMs != null) {
               o.RunningVMs = this.RunningVMs.Value;
                       o.RunningVMsSpecified = true;
            }
            else {
               o.RunningVMsSpecified = false;
            }
            
            if(this.PhysicalMemoryUsed != null) {
               o.PhysicalMemoryUsed = this.PhysicalMemoryUsed.Value;
                       o.PhysicalMemoryUsedSpecified = true;
            }
            else {
               o.PhysicalMemoryUsedSpecified = false;
            }
            
            // A null PhysicalSocketCount is sent as not specified, not as zero.
            if(this.PhysicalSocketCount != null) {
               o.PhysicalSocketCount = this.PhysicalSocketCount.Value;
                       o.PhysicalSocketCountSpecified = true;
            }
            else {
               o.PhysicalSocketCountSpecified = false;
            }
            
            if(this.AvailablePhysicalMemory != null) {
               o.AvailablePhysicalMemory = this.AvailablePhysicalMemory.Value;
                       o.AvailablePhysicalMemorySpecified = true;
            }
            else {
               o.AvailablePhysicalMemorySpecified = false;
            }
            
            // A null LastUpdate is sent as not specified rather than as a default date.
            if(this.LastUpdate != null) {
               o.LastUpdate = this.LastUpdate.Value;
                       o.LastUpdateSpecified = true;
            }
            else {
               o.LastUpdateSpecified = false;
            }
            
            if(this.PublishingToRemoteSites != null) {
               o.PublishingToRemoteSites = this.PublishingToRemoteSites.Value;
                       o.PublishingToRemoteSitesSpecified = true;
            }
            else {
               o.PublishingToRemoteSitesSpecified = false;
            }
            
            if(this.SubscribingToRemoteSites != null) {
               o.SubscribingToRemoteSites = this.SubscribingToRemoteSites.Value;
                       o.SubscribingToRemoteSitesSpecified = true;
            }
            else {
               o.SubscribingToRemoteSitesSpecified = false;
            }
                        // The return type is object, so callers cast it; License.GetSchemaObject
                        // casts it to LicenseMetricsInfoType.
                        return o;
                }
        }
}
