using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Environment entity with an id, its own environment sections and extension content, mapped to
    /// and from Entity_Type.
    /// </summary>
    public class OvfEntity : SchemaConvertable
    {

        
		#region LIFECYCLE
		
		internal OvfEntity(EvteTo.VimAutomation.Cloud.Schema.Entity_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
		{
            PopulateFromSchemaObject(schemaObject, client);
		}
		
		#endregion
		
		#region METHODS
		
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
				
			EvteTo.VimAutomation.Cloud.Schema.Entity_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.Entity_Type) schemaObjectData;
          
            this._id = schemaObject.id;
            // Casts the schema's attribute value to XmlAttributeCollection, so the schema value
            // must be of that type or the cast throws.
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // A null Items list leaves Section unchanged; otherwise one environment section view
            // per item, in order.
            if(schemaObject.Items != null) {
                this._section = new OvfEnvironmentSection[schemaObject.Items.Length];
                for(int i = 0; i < schemaObject.Items.Length; ++i) 
                {
                   this._section[i] = OvfEnvironmentSection.ConvertFromSchemaObject<OvfEnvironmentSection>(schemaObject.Items[i], client);
                }
            }
            this._any = schemaObject.Any;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        //Element (must appear in order listed below) Unique identifier for this entity.
        private string _id;
        //Element (must appear in order listed below) Attributes from namespace other than target namespace.
        private XmlAttributeCollection _anyAttr;
        //Element (must appear in order listed below) Information about entity, in form of list of the type Section_Type1.
        private OvfEnvironmentSection[] _section;
        //Element (must appear in order listed below) Extensibility element wich allow any kind of xml.
        private System.Xml.XmlElement[] _any;
        //Property for element Id.
        public string Id
        {
        	get
        	{
        		return this._id;
        	} 
        	set
        	{
        		this._id = value;
        	}
        }//Property for element AnyAttr.
        public XmlAttributeCollection AnyAttr
        {
        	get
        	{
        		return this._anyAttr;
        	} 
        	set
        	{
        		this._anyAttr = value;
        	}
        }//Property for element Section.
        public OvfEnvironmentSection[] Section
        {
        	get
        	{
        		return this._section;
        	} 
        	set
        	{
        		this._section = value;
        	}
        }//Property for element Any.
        public System.Xml.XmlElement[] Any
        {
        	get
        	{
        		return this._any;
        	} 
        	set
        	{
        		this._any = value;
        	}
        }
        public OvfEntity(){}
        /// <summary>
        /// Builds an Entity_Type from Id, a copied attribute array, every section and the extension
        /// elements.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.Entity_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.Entity_Type();

            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            if(this.Section != null) {

                schemaObject.Items = new EvteTo.VimAutomation.Cloud.Schema.Section_Type1[this.Section.Length];

                for(int i = 0; i < this.Section.Length; ++i) 
                {
                    // Each section must produce a Section_Type1, since that is the element type of
                    // the Items array.
                    schemaObject.Items[i] = (EvteTo.VimAutomation.Cloud.Schema.Section_Type1) this.Section[i].GetSchemaObject();
                }
            }
            schemaObject.Any = this.Any;
           
            return schemaObject;
        }
    }
}
