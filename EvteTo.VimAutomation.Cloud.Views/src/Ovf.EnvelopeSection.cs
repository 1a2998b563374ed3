using System;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Abstract base for envelope sections: holds the required flag, extension attributes and Info
    /// message, and fills in Href from the attributes when none is set.
    /// </summary>
    public abstract class OvfEnvelopeSection : Resource
    {


        // Required attribute
        private bool _required = true;
        
        private XmlAttributeCollection _anyAttr;
        
        #region LIFECYCLE
        
        public OvfEnvelopeSection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        public OvfEnvelopeSection()
        {
            
        }
        
		internal OvfEnvelopeSection(EvteTo.VimAutomation.Cloud.Schema.Section_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
		{
            PopulateFromSchemaObject(schemaObject, client);
		}
		
		#endregion
		
		#region METHODS
		
        /// <summary>
        /// Does not call the base population, so only the fields below are taken from the schema
        /// object here.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
			EvteTo.VimAutomation.Cloud.Schema.Section_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.Section_Type) schemaObjectData;
          
            
            
            this._required = schemaObject.required;
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // Info is cast to Msg_Type before conversion; another message type fails with an
            // invalid cast.
            this._info = OvfMsg.ConvertFromSchemaObject<OvfMsg>((EvteTo.VimAutomation.Cloud.Schema.Msg_Type)schemaObject.Info, client);

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
       
        /// <summary>
        ///  This attribute is used to determine whether the core descriptor must be understood in detail, or
        ///  whether an import service could treat this core descriptor as flat file. An import service may use
        ///  this flag to optimize processing in situations in which full semantic understanding is unnecessary.
        ///  For example, if the return value of RequiredType is false, then further references to this descriptor
        ///  in the import process can simply ignore and preserve the referenced file as an opaque payload. The
        ///  import service needs no understanding of it semantics. If this attribute is omitted, its value is
        ///  assumed to be true.</summary>
        /// <returns>bool</returns>
        public bool Required
        {
        	get
        	{
        		return this._required;
        	} 
        	set
        	{
        		this._required = value;
        	}
        }/// <summary>XmlAttributeCollection
        ///  This extensibility hook is used to allow processing agents to insert arbitrary metadata.</summary>
        /// <returns>XmlAttributeCollection</returns>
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
        }
        //This element is used to include a descriptive message. Consumers who do not need finer grain
        //localization capabilities use the simple Msg element. Additionally, more advanced consumers may
        //knowledge to download external XML payloads.
        private OvfMsg _info;
        //Property for element Info.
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
        }
        
        /// <summary>
        /// Runs after each population; it only fills Href when it is null or empty, so an Href
        /// already set is never overwritten.
        /// </summary>
        internal void AfterUpdateFromServer()
        {
            const string HREF_ATTR_NAME = "vcloud:href";
            // If href is set then all is good
            if (String.IsNullOrEmpty(this.Href))
            {
                // Try and scrape it out of the AnyAttr
                if(this.AnyAttr != null) {
                    // Takes the value of the first attribute named exactly vcloud:href; names are
                    // compared case-sensitively and later matches are ignored.
                    foreach(XmlAttribute att in this.AnyAttr) {
                        if(att.Name == HREF_ATTR_NAME) {
                            this.Href = att.Value;
                            break;
                        }
                    }
                }
            }
        }
    }
}
