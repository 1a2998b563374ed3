/*
 * Holds a list of licensing reports as links. Each schema LinkType in Report becomes a Link view
 * kept in a LinkCollection, and GetSchemaObject converts them back into a LinkType array of the
 * same length.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        public class LicensingReportList : SchemaConvertable {
                
                private LinkCollection _report;

                internal LicensingReportList(LicensingReportListType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                //constructor for JSON deserialization
                public LicensingReportList() {
                }

                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        var schemaObject = (LicensingReportListType)schemaObjectData;
                        
        // A null Report in the schema leaves the current collection unchanged.
        if(schemaObject.Report != null) {
            // Casting a Link array to LinkCollection needs a user-defined conversion on
            // LinkCollection. The loop then fills it through its indexer, one converted link per
            // schema entry.
            _report = (LinkCollection)new Link[schemaObject.Report.Length];
            for(int i = 0; i < schemaObject.Report.Length; i++) {
                _report[i] = ConvertFromSchemaObject<Link>(schemaObject.Report[i], client);
            }
        }
                        AfterUpdateFromServer();
                }
                
                

                public LinkCollection Report {
                        get {
                                return this._report;
                        }
                        set {
                                this._report = value;
                        }
                }

                /// <summary>
                /// Every entry in Report must be non-null. A null collection leaves Report unset on
                /// the new schema object.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LicensingReportListType();
                        if(this.Report != null) {
                        o.Report = new LinkType[this.Report.Length];
                        for(int i = 0; i < this.Report.Length; i++) {
                          o.Report[i] = (LinkType)this.Report[i].GetSchemaObject();
                        }
            }
                        return o;
                }
        }
}
