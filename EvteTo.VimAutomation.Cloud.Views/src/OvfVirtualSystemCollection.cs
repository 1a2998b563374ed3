/*
 * Converts a collection of OvfContent entries to and from VirtualSystemCollection_Type, on top of
 * the base content fields. When data comes in, every entry of the schema's Items array is
 * converted to an OvfContent and stored in Content. When data goes out, sections and content share
 * one Items array, with the sections first and the content after them.
 */
#region AdditionalImports
using System.Xml;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Spring.Http.Client;
using Spring.Http.Converters;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters.Json;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml.Serialization;
#endregion

namespace EvteTo.VimAutomation.Cloud.Views
{
    public  class OvfVirtualSystemCollection  : OvfContent 
     
    {
        internal OvfVirtualSystemCollection(VirtualSystemCollection_Type schemaObject, CloudClient client) : base((Content_Type) schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            VirtualSystemCollection_Type schemaObject = (VirtualSystemCollection_Type) schemaObjectData;
            
            

            // A null Items array leaves _content unchanged.
            if (schemaObject.Items!=null) 
            {
                this._content = new OvfContent[schemaObject.Items.Length];
                for (int i = 0; i < schemaObject.Items.Length; i++)
                {
                    // Every entry of Items is converted as an OvfContent, whatever its position in
                    // the array.
                    this._content[i] = ConvertFromSchemaObject<OvfContent>(schemaObject.Items[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        
        public OvfVirtualSystemCollection()
        {
        }
        
        
        public OvfContent[] Content {
            get {
                return _content;
            }
            set {
                _content = value;
            }
        }

        internal override object GetSchemaObject()

        {
            var schemaObj = new VirtualSystemCollection_Type();
            schemaObj.id = Id;
            
            schemaObj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (Info !=null )
            {
                schemaObj.Info = (Msg_Type)Info.GetSchemaObject();
            }
            
            if (Name!=null )
                 schemaObj.Name = (Msg_Type)Name.GetSchemaObject();
            if(Section!=null) {
  // Space for both lists is allocated at once. For example, 2 sections and 3 content entries give
  // 5 slots, with the sections in slots 0 and 1 and the content in slots 2 to 4.
  schemaObj.Items = new object[Section.Length + (Content != null ? Content.Length : 0)];      
          for (int i = 0; i < Section.Length; i++)
                {
                    schemaObj.Items[i] = (Section_Type)Section[i].GetSchemaObject();
            }
                }
            if(Content!=null) {
  // Content starts right after the sections. Without sections, the array is created here to hold
  // only the content, and the offset is 0. If both lists are null, Items stays null.
  int offset = Section != null ? Section.Length : 0;
  if (schemaObj.Items == null) schemaObj.Items = new object[Content.Length];      
          for (int i = 0; i < Content.Length; i++)
                {
                    schemaObj.Items[offset + i] = (Content_Type)Content[i].GetSchemaObject();
            }
                }
            
            return schemaObj;
        }
        
        
        private  OvfContent [] _content;

    }

    

    
}
