using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Environment descriptor with an id, environment sections, entities and extension content,
    /// mapped to and from Environment_Type.
    /// </summary>
    public class OvfEnvironment : SchemaConvertable
    {

        
		#region LIFECYCLE
		
		internal OvfEnvironment(EvteTo.VimAutomation.Cloud.Schema.Environment_Type schemaObject, 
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
				
			EvteTo.VimAutomation.Cloud.Schema.Environment_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.Environment_Type) schemaObjectData;
          
            this._id = schemaObject.id;
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // Null Items or Entity lists leave the matching view arrays unchanged; otherwise each
            // is converted element by element in schema order.
            if(schemaObject.Items != null) {
                this._section = new OvfEnvironmentSection[schemaObject.Items.Length];
                for(int i = 0; i < schemaObject.Items.Length; ++i) 
                {
                   this._section[i] = OvfEnvironmentSection.ConvertFromSchemaObject<OvfEnvironmentSection>(schemaObject.Items[i], client);
                }
            }
            if(schemaObject.Entity != null) {
                this._entity = new OvfEntity[schemaObject.Entity.Length];
                for(int i = 0; i < schemaObject.Entity.Length; ++i) 
                {
                    this._entity[i] = OvfEntity.ConvertFromSchemaObject<OvfEntity>(schemaObject.Entity[i], client);
                }
            }
            this._any = schemaObject.Any;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        //Element (must appear in order listed below) Globally unique identifier for the OVF environment descriptor and
        //its top-level entity, which is intended to correspond to the virtual machine or virtual application this descriptor
        //refers to.
        private string _id = "";
        //Element (must appear in order listed below) Extensibility element which allows any kind of xml.
        private XmlAttributeCollection _anyAttr;
        //Element (must appear in order listed below)
        private OvfEnvironmentSection[] _section;
        //Element (must appear in order listed below)
        private OvfEntity[] _entity;
        //Element (must appear in order listed below)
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
        }//Property for element Entity.
        public OvfEntity[] Entity
        {
        	get
        	{
        		return this._entity;
        	} 
        	set
        	{
        		this._entity = value;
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
        public OvfEnvironment(){}
        /// <summary>
        /// Builds an Environment_Type from Id, a copied attribute array, every section, every
        /// entity and the extension elements.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.Environment_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.Environment_Type();

            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            if(this.Section != null) {

                schemaObject.Items = new EvteTo.VimAutomation.Cloud.Schema.Section_Type1[this.Section.Length];

                for(int i = 0; i < this.Section.Length; ++i) 
                {
                    // Each section must produce a Section_Type1, and a null element in either
                    // array throws during conversion.
                    schemaObject.Items[i] = (EvteTo.VimAutomation.Cloud.Schema.Section_Type1) this.Section[i].GetSchemaObject();
                }
            }

            if(this.Entity != null) {

                schemaObject.Entity = new EvteTo.VimAutomation.Cloud.Schema.Entity_Type[this.Entity.Length];

                for(int i = 0; i < this.Entity.Length; ++i) 
                {
                    // Entities convert themselves, so nested sections inside each entity are
                    // rebuilt as well.
                    schemaObject.Entity[i] = (EvteTo.VimAutomation.Cloud.Schema.Entity_Type) this.Entity[i].GetSchemaObject();
                }
            }
            schemaObject.Any = this.Any;
           
            return schemaObject;
        }
    }
}
