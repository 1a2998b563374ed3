/*
 * Converts a virtual system view to and from VirtualSystem_Type. Every field it uses, including
 * Id, AnyAttr, Info, Name and Section, comes from the OvfContent base. Populating therefore only
 * checks the type and signals the update. GetSchemaObject writes the base fields and packs the
 * sections into the schema's Items array.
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
    public  class OvfVirtualSystem  : OvfContent 
     
    {
        internal OvfVirtualSystem(VirtualSystem_Type schemaObject, CloudClient client) : base((Content_Type) schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            // The cast checks that the object is a VirtualSystem_Type and throws
            // InvalidCastException otherwise. The variable itself is never read.
            VirtualSystem_Type schemaObject = (VirtualSystem_Type) schemaObjectData;

            AfterUpdateFromServer();
        }

        public OvfVirtualSystem()
        {
        }
        
        
        internal override object GetSchemaObject()

        {
            var schemaObj = new VirtualSystem_Type();
            schemaObj.id = Id;
            
            schemaObj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (Info !=null )
            {
                schemaObj.Info = (Msg_Type)Info.GetSchemaObject();
            }
            
            if (Name!=null )
                 schemaObj.Name = (Msg_Type)Name.GetSchemaObject();
            if(Section!=null) {
  // Items is sized to the number of sections; for example, three sections give a three-element
  // Section_Type array. With no sections, Items stays null.
  schemaObj.Items = new Section_Type[Section.Length];      
          for (int i = 0; i < Section.Length; i++)
                {
                    schemaObj.Items[i] = (Section_Type)Section[i].GetSchemaObject();
            }
                }
            
            return schemaObj;
        }
    }

}
