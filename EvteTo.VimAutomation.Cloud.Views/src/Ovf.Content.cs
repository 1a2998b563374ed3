using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Abstract base for content elements carrying an id, localised Info and Name messages and a
    /// list of envelope sections.
    /// </summary>
    public abstract class OvfContent : SchemaConvertable
    {

        
		#region LIFECYCLE
		
		internal OvfContent(EvteTo.VimAutomation.Cloud.Schema.Content_Type schemaObject, 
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
				
			EvteTo.VimAutomation.Cloud.Schema.Content_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.Content_Type) schemaObjectData;
          
            this._id = schemaObject.id;
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // Info and Name are cast to Msg_Type before conversion, so a schema object holding
            // another message type fails here with an invalid cast.
            this._info = OvfMsg.ConvertFromSchemaObject<OvfMsg>((EvteTo.VimAutomation.Cloud.Schema.Msg_Type)schemaObject.Info, client);
            this._name = OvfMsg.ConvertFromSchemaObject<OvfMsg>((EvteTo.VimAutomation.Cloud.Schema.Msg_Type)schemaObject.Name, client);
            // When Items is null the Section array stays as it was rather than being reset to
            // empty.
            if(schemaObject.Items != null) {
                this._section = new OvfEnvelopeSection[schemaObject.Items.Length];
                for(int i = 0; i < schemaObject.Items.Length; ++i) 
                {
                   // Each item is converted through OvfEnvelopeSection, so the array keeps the
                   // schema order, one view per item.
                   this._section[i] = OvfEnvelopeSection.ConvertFromSchemaObject<OvfEnvelopeSection>(schemaObject.Items[i], client);
                }
            }

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        //Element (must appear in order listed below) Globally unique identifier for the envelope.
        private string _id;
        //Element (must appear in order listed below)
        private XmlAttributeCollection _anyAttr;
        //Element (must appear in order listed below)
        private OvfMsg _info;
        //Element (must appear in order listed below)
        private OvfMsg _name;
        //Element (must appear in order listed below)
        private OvfEnvelopeSection[] _section;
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
        }//Property for element Info.
        public OvfMsg Info
        {
        	get
        	{
        		return this._info;
        	} 
        	set
        	{
        		this._info = value;
        	}
        }//Property for element Name.
        public OvfMsg Name
        {
        	get
        	{
        		return this._name;
        	} 
        	set
        	{
        		this._name = value;
        	}
        }//Property for element Section.
        public OvfEnvelopeSection[] Section
        {
        	get
        	{
        		return this._section;
        	} 
        	set
        	{
        		this._section = value;
        	}
        }
        public OvfContent(){}
    }
}
