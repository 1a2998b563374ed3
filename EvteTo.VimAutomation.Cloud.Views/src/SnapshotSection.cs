/*
 * Maps the snapshot section of an OVF envelope between SnapshotSectionType and this view, and can
 * refresh itself from the server. After the OvfEnvelopeSection base fills its part, population
 * reads the href, type, links, the nested Snapshot and raw XML elements. GetSchemaObject builds a
 * new schema object from those values plus Required and Info. UpdateViewData fetches the section
 * from GetHref, which prefers Href and falls back to the original href kept through IOriginalHref.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Represents a SnapshotSection.
   /// <p>
   /// Since vCloud API 5.1
   /// </p>
   /// </summary>
   public class SnapshotSection : OvfEnvelopeSection, IOriginalHref
   { 
        /// <summary>
        /// The client is stored in _client only after population has run.
        /// </summary>
        internal SnapshotSection(EvteTo.VimAutomation.Cloud.Schema.SnapshotSectionType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
            _client = client;
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SnapshotSectionType snapshotSection = (EvteTo.VimAutomation.Cloud.Schema.SnapshotSectionType)schemaObjectData;

            _href = snapshotSection.href;

            _type = snapshotSection.type;

            // Each schema link becomes a Link view. When the schema has no links, _link keeps its
            // previous value rather than being cleared.
            if (snapshotSection.Link != null)
            {
                _link = (LinkCollection)new Link[snapshotSection.Link.Length];
                for (int i = 0; i < snapshotSection.Link.Length; ++i)
                {
                    _link[i] = SchemaConvertable.ConvertFromSchemaObject<Link>(snapshotSection.Link[i], client); 
                }
            }

            _snapshot = SchemaConvertable.ConvertFromSchemaObject<Snapshot>(snapshotSection.Snapshot, client); 

            // The Any elements are held as the same array reference, and GetSchemaObject passes
            // that reference back unchanged.
            _any = snapshotSection.Any;

            AfterUpdateFromServer();
        }

        private string _href;

        private string _type;

        private LinkCollection _link;

        private Snapshot _snapshot;

        private System.Xml.XmlElement[] _any;

        protected CloudClient _client;

        /// <summary>
        /// Set only through the IOriginalHref interface. GetHref falls back to it when Href is
        /// null.
        /// </summary>
        protected internal string _originalHref;

        /// <summary>
        /// Represents a SnapshotSection.
        /// <p>
        /// Since vCloud API 5.1
        /// </p>
        /// </summary>
        public SnapshotSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Represents a SnapshotSection.
        /// <p>
        /// Since vCloud API 5.1
        /// </p>
        /// </summary>
        public SnapshotSection()
        { 
        }


        public string Href
        {
            get { return _href; }
            set { _href = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public LinkCollection Link
        {
            get { return _link; }
            set { _link = value; }
        }
        
        public Snapshot Snapshot
        {
            get { return _snapshot; }
            set { _snapshot = value; }
        }
        
        public System.Xml.XmlElement[] Any
        {
            get { return _any; }
            set { _any = value; }
        }
        
        /// <summary>
        /// This is an explicit implementation, so the member is reachable only through an
        /// IOriginalHref reference, which is why GetHref casts this.
        /// </summary>
        string IOriginalHref.OriginalHref
        {
            get
            {
                return _originalHref;
            }
            set
            {
                _originalHref = value;
            }
        }

        internal override object GetSchemaObject()
        {
            SnapshotSectionType schemaObject = new SnapshotSectionType();

            schemaObject.type = this.Type;

            schemaObject.required = this.Required;

            schemaObject.href = this.Href;

            schemaObject.AnyAttr = this.AnyAttr;

            // Info comes from the base section and is converted only when present.
            if (Info != null)
            {
                schemaObject.Info = (Msg_Type)this.Info.GetSchemaObject();
            }

            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; ++i)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            if (this.Snapshot != null)
            {
                schemaObject.Snapshot = (SnapshotType)this.Snapshot.GetSchemaObject();
            }

            schemaObject.Any = this.Any;

        
            return schemaObject;
        }

        /// <summary>
        /// Replaces this object's fields with a fresh GET of the section. A failed request is
        /// converted by ExceptionUtil and rethrown before any field changes.
        /// </summary>
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.SnapshotSectionType snapshotSection;

            try
            {
               snapshotSection = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.SnapshotSectionType>(GetHref());
            }
            catch (Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, Client);
            }
            
            this.PopulateFromSchemaObject(snapshotSection, Client);
        }

        /// <summary>
        /// Returns Href when it is not null, else the original href. A section with a null Href and
        /// a set original href reads from the original href, and if both are null this returns
        /// null.
        /// </summary>
        protected internal string GetHref()
        {
            return Href ?? ((IOriginalHref)this).OriginalHref;
        }
   }
}
