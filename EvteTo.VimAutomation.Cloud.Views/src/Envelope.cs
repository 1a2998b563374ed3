/*
 * Mirrors an OVF envelope: a language tag, extra XML attributes, file references, a list of
 * sections, one content entity and localized string bundles. PopulateFromSchemaObject copies the
 * plain values and converts the nested objects and arrays element by element through
 * ConvertFromSchemaObject. It finishes with AfterUpdateFromServer. GetSchemaObject does the
 * reverse walk into a new EnvelopeType. The schema names differ from the view names: the schema's
 * Items array feeds Section and its single Item feeds Content, and both directions must keep that
 * pairing.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;
    
    public class Envelope : SchemaConvertable
    {
        /// <summary>
        /// This initial value lasts only on instances made by the public parameterless constructor.
        /// Populating overwrites it with the source's lang, even when that is null.
        /// </summary>
        private string _lang = "en-US";

        private XmlAttribute[] _anyAttr;

        private OvfReferences _references;

        private OvfEnvelopeSection[] _section;

        private OvfContent _content;

        private OvfStrings[] _strings;
        
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal Envelope(EvteTo.VimAutomation.Cloud.Schema.EnvelopeType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.EnvelopeType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.EnvelopeType)
                schemaObjectData;
            
        this._lang = sourceData.lang;
        // The attributes are cast rather than converted, so the XmlAttribute objects pass through
        // with no view wrapper.
        this._anyAttr = (XmlAttribute[])sourceData.AnyAttr;
        this._references =  
            SchemaConvertable.ConvertFromSchemaObject<OvfReferences>
            (sourceData.References, client);
        // Sections keep their source order. A null Items array leaves Section unassigned instead
        // of making it an empty array.
        if(sourceData.Items != null)
        {
            this._section = new OvfEnvelopeSection[sourceData.Items.Length];
            for(int i0 = 0; i0 < sourceData.Items.Length; i0++)
            {
                this._section[i0] = 
                    SchemaConvertable.ConvertFromSchemaObject<OvfEnvelopeSection>
                        (sourceData.Items[i0], client);
            }
        }
        // The single content entity is read from the schema's Item member, not from the Items
        // array used for sections.
        this._content =  
            SchemaConvertable.ConvertFromSchemaObject<OvfContent>
            (sourceData.Item, client);
        // String bundles follow the same rule as sections: one view per bundle at the same index,
        // and nothing assigned when the source list is null.
        if(sourceData.Strings != null)
        {
            this._strings = new OvfStrings[sourceData.Strings.Length];
            for(int i0 = 0; i0 < sourceData.Strings.Length; i0++)
            {
                this._strings[i0] = 
                    SchemaConvertable.ConvertFromSchemaObject<OvfStrings>
                        (sourceData.Strings[i0], client);
            }
        }
        
            this.AfterUpdateFromServer();
        }

        public Envelope() {
        }
        
        #endregion

        #region public attributes

        public string Lang {
            get {
                return this._lang;
            }
            set {
                this._lang = value;
            }
        }

        public XmlAttribute[] AnyAttr {
            get {
                return this._anyAttr;
            }
            set {
                this._anyAttr = value;
            }
        }

        /// <summary>
        /// Referenced file information.
        /// </summary>
        public OvfReferences References {
            get {
                return this._references;
            }
            set {
                this._references = value;
            }
        }

        /// <summary>
        /// Metadata about OVF entities, which can appear once at the envelope level.
        /// </summary>
        public OvfEnvelopeSection[] Section {
            get {
                return this._section;
            }
            set {
                this._section = value;
            }
        }

        /// <summary>
        /// Content entity, which is either a virtual machine or a group of virtual machines packaged together as a virtual appliance.
        /// </summary>
        public OvfContent Content {
            get {
                return this._content;
            }
            set {
                this._content = value;
            }
        }

        /// <summary>
        /// Localizable resources used to customize the package for different locales.
        /// </summary>
        public OvfStrings[] Strings {
            get {
                return this._strings;
            }
            set {
                this._strings = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.EnvelopeType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.EnvelopeType();
        
        // Lang and AnyAttr are copied even when null, while the nested members below are written
        // only when they are set.
        schemaObject.lang = this.Lang;
        schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
        if(this.References != null)
        {
            schemaObject.References =
                (EvteTo.VimAutomation.Cloud.Schema.References_Type)
                this.References.GetSchemaObject();
        }
        // Every element of Section, and likewise of Strings, must be non-null, because each is
        // converted without a check. The result arrays get the same length; for example, two
        // sections fill Items[0] and Items[1].
        if(this.Section != null)
        {
            schemaObject.Items =
                new EvteTo.VimAutomation.Cloud.Schema.Section_Type[this.Section.Length];
            for(int i0 = 0; i0 < this.Section.Length; i0++)
            {
                schemaObject.Items[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.Section_Type)
                    this.Section[i0].GetSchemaObject();
            }
        }
        if(this.Content != null)
        {
            // Content is written back into Item, the same member it was read from.
            schemaObject.Item =
                (EvteTo.VimAutomation.Cloud.Schema.Content_Type)
                this.Content.GetSchemaObject();
        }
        if(this.Strings != null)
        {
            schemaObject.Strings =
                new EvteTo.VimAutomation.Cloud.Schema.Strings_Type[this.Strings.Length];
            for(int i0 = 0; i0 < this.Strings.Length; i0++)
            {
                schemaObject.Strings[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.Strings_Type)
                    this.Strings[i0].GetSchemaObject();
            }
        }
        
            return schemaObject;
        }
        
        #endregion
    }
}
