/*
 * Represents a signed licensing report resource: a product serial number, a report date, a
 * signature string and an array of LicensingReportSample entries, converted to and from
 * LicensingReportType. PopulateFromSchemaObject copies the scalar fields and converts each sample
 * element in order. GetSchemaObject does the reverse, rebuilding the sample, extension and link
 * arrays with the same order and length. The class only converts data and has no server update
 * methods of its own.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        public class LicensingReport : Resource {
                
                private string _productSerialNumber;
                /// <summary>
                /// Not nullable, so it is always copied; an unset view carries DateTime's default
                /// value.
                /// </summary>
                private DateTime _reportDate;
                /// <summary>
                /// Kept as an opaque string that is neither checked nor produced here.
                /// </summary>
                private string _signature;
                /// <summary>
                /// Order matches the schema array: element i here is converted from Sample[i].
                /// </summary>
                private LicensingReportSample[] _sample;

                internal LicensingReport(LicensingReportType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                public LicensingReport(string href, CloudClient client) : base(href, client) {
                }

                //constructor for JSON deserialization
                public LicensingReport() {
                }

                /// <summary>
                /// Requires a LicensingReportType argument. The three scalar fields are overwritten
                /// on every call, even with null strings.
                /// </summary>
                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        var schemaObject = (LicensingReportType)schemaObjectData;
                        
        _productSerialNumber = schemaObject.productSerialNumber;
        _reportDate = schemaObject.reportDate;
        _signature = schemaObject.signature;
        // When the schema has no samples, the existing array is left as it was rather than set to
        // null. An empty schema array gives an empty view array.
        if(schemaObject.Sample != null) {
            _sample = new LicensingReportSample[schemaObject.Sample.Length];
            for(int i = 0; i < schemaObject.Sample.Length; i++) {
                // Each sample is converted with the same client as the report.
                _sample[i] = ConvertFromSchemaObject<LicensingReportSample>(schemaObject.Sample[i], client);
            }
        }
                        AfterUpdateFromServer();
                }
                
                

                public string ProductSerialNumber {
                        get {
                                return this._productSerialNumber;
                        }
                        set {
                                this._productSerialNumber = value;
                        }
                }

                public DateTime ReportDate {
                        get {
                                return this._reportDate;
                        }
                        set {
                                this._reportDate = value;
                        }
                }

                public string Signature {
                        get {
                                return this._signature;
                        }
                        set {
                                this._signature = value;
                        }
                }

                public LicensingReportSample[] Sample {
                        get {
                                return this._sample;
                        }
                        set {
                                this._sample = value;
                        }
                }

                /// <summary>
                /// Every element of Sample, VCloudExtension and Link must be non-null, because
                /// GetSchemaObject is called on it. A null array is simply left unset on the schema
                /// object.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LicensingReportType();
            
            o.reportDate = this.ReportDate;
            o.productSerialNumber = this.ProductSerialNumber;
            o.type = this.Type;
            o.href = this.Href;
            // The signature is sent back exactly as held, with no recomputation.
            o.signature = this.Signature;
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
            if(this.Sample != null) {
                o.Sample = new LicensingReportSampleType[this.Sample.Length];
                for(int i = 0; i < this.Sample.Length; i++) {
                  o.Sample[i] = (LicensingReportSampleType)this.Sample[i].GetSchemaObject();
                }
            }
                        return o;
                }
        }
}
