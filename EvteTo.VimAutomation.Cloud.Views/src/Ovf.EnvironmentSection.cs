/*
 * Abstract base for the sections inside an OVF environment or entity, backed by Section_Type1.
 * OvfEnvironment and OvfEntity hold arrays of it and, when writing back, cast each item's
 * GetSchemaObject result to Section_Type1, so subclasses must return that type.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public abstract class OvfEnvironmentSection : Resource
    {

        private XmlAttributeCollection _anyAttr;

        
        #region LIFECYCLE
        
        /// <summary>
        /// Builds a section known only by its href, with AnyAttr null.
        /// </summary>
        public OvfEnvironmentSection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        public OvfEnvironmentSection()
        {
            
        }
        
		internal OvfEnvironmentSection(EvteTo.VimAutomation.Cloud.Schema.Section_Type1 schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
		{
            PopulateFromSchemaObject(schemaObject, client);
		}
		
		#endregion
		
		#region METHODS
		
        /// <summary>
        /// Unlike OvfEnvelopeSection's subclasses, this override does not call the base population;
        /// it keeps only the extra attributes and then runs AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
			EvteTo.VimAutomation.Cloud.Schema.Section_Type1 schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.Section_Type1) schemaObjectData;
          
            
            
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
       
        /// <summary>XmlAttributeCollection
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
    }
}
