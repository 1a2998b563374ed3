/*
 * Holds one page of tunneling applications as an array of TunnelingApplication views, converting
 * between that array and TunnelingApplicationListType in both directions. PopulateFromSchemaObject
 * lets the base container fill its own fields first. It then turns each schema element into a view
 * through SchemaConvertable.ConvertFromSchemaObject and calls AfterUpdateFromServer.
 * GetSchemaObject rebuilds the schema list. It writes the paging numbers with their Specified
 * flags and calls GetSchemaObject on each element view.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System;
    using System.Xml;
    
    
    public class TunnelingApplicationList : Container {
        
        private TunnelingApplication[] _tunnelingApplication;
        
        internal TunnelingApplicationList(TunnelingApplicationListType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            TunnelingApplicationListType schemaObject = ((TunnelingApplicationListType)(schemaObjectData));
            // A null schema array leaves the field untouched, so on a repeated populate the array
            // from the earlier call remains. A non-null array, even an empty one, replaces the
            // field with a new array of the same length.
            if ((schemaObject.TunnelingApplication != null)) {
                this._tunnelingApplication = new TunnelingApplication[schemaObject.TunnelingApplication.Length];
                for (int i = 0; (i < schemaObject.TunnelingApplication.Length); i = (i + 1)) {
                    // Each element goes through the shared conversion, so element i of the view
                    // array matches element i of the schema array.
                    this._tunnelingApplication[i] = SchemaConvertable.ConvertFromSchemaObject<TunnelingApplication>(schemaObject.TunnelingApplication[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        public TunnelingApplicationList(string href, CloudClient client) : 
                base(href, client) {
        }
        
        public TunnelingApplicationList() {
        }
        
        public TunnelingApplication[] TunnelingApplication {
            get {
                return this._tunnelingApplication;
            }
            set {
                this._tunnelingApplication = value;
            }
        }
        
        internal override object GetSchemaObject() {
            TunnelingApplicationListType schemaObject = new TunnelingApplicationListType();
            // Each nullable paging value also sets its Specified flag, which lets a set value be
            // told apart from an absent one. For example, Page = 2 gives page 2 with pageSpecified
            // true. A null Page only sets pageSpecified false and leaves page unassigned.
            if ((Total != null)) {
                schemaObject.total = ((int)(Total));
                schemaObject.totalSpecified = true;
            }
            else {
                schemaObject.totalSpecified = false;
            }
            if ((Page != null)) {
                schemaObject.page = ((int)(Page));
                schemaObject.pageSpecified = true;
            }
            else {
                schemaObject.pageSpecified = false;
            }
            schemaObject.name = Name;
            // PageSize follows the same rule as Total and Page: PageSize = 25 gives pageSize 25
            // with pageSizeSpecified true.
            if ((PageSize != null)) {
                schemaObject.pageSize = ((int)(PageSize));
                schemaObject.pageSizeSpecified = true;
            }
            else {
                schemaObject.pageSizeSpecified = false;
            }
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new LinkType[Link.Length];
                for (int i = 0; (i < Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((LinkType)(Link[i].GetSchemaObject()));
                }
            }
            // Every element is converted through its own GetSchemaObject and cast to
            // TunnelingApplicationType. A null element in the array throws NullReferenceException
            // at this point.
            if ((this.TunnelingApplication != null)) {
                schemaObject.TunnelingApplication = new TunnelingApplicationType[TunnelingApplication.Length];
                for (int i = 0; (i < TunnelingApplication.Length); i = (i + 1)) {
                    schemaObject.TunnelingApplication[i] = ((TunnelingApplicationType)(TunnelingApplication[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
