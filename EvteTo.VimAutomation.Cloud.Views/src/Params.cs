/*
 * Converts between a ParamsType schema object and an editable view. The internal constructor fills
 * the view through PopulateFromSchemaObject, and GetSchemaObject builds a fresh ParamsType from
 * the current property values. The properties are plain reads and writes of private fields. This
 * class makes no REST calls of its own.
 */
using System;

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
    /// <summary>
    /// View of a parameter block with a name and a description, extensible through VCloudExtension
    /// entries.
    /// </summary>
    public  class Params  : VCloudExtensible 
     
    {
        internal Params(ParamsType schemaObject, CloudClient client) : base((VCloudExtensibleType) schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base fills the inherited fields first. AfterUpdateFromServer then runs only
            // after this level's name and description are set.
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            // Passing anything other than a ParamsType, or a subtype of it, throws
            // InvalidCastException here.
            ParamsType schemaObject = (ParamsType) schemaObjectData;
            
            
            this._name = schemaObject.name;
            
            // Both strings are copied as they are, and null stays null.
            this._description = schemaObject.Description;
            AfterUpdateFromServer();
        }

        
        public Params()
        {
        }
        
        
        public String Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        public String Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        /// <summary>
        /// Name maps to the schema's name field and Description to its Description field. Each
        /// VCloudExtension entry must be non-null because GetSchemaObject is called on it.
        /// </summary>
        internal override object GetSchemaObject()

        {
            var schemaObj = new ParamsType();
            
            schemaObj.name = Name;
            
            // A null AnyAttr stays null after the cast, so no extra attributes are sent.
            schemaObj.AnyAttr = (XmlAttribute[])AnyAttr;
            if(VCloudExtension!=null) {
  // The array has the same length and order as the view's entries, so for example three extensions
  // become three schema entries at the same indexes.
  schemaObj.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];      
          for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObj.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
                }
            
            schemaObj.Description = Description;
            
            return schemaObj;
        }
        
        
        /// <summary>
        /// Both fields start null on a view made with the public constructor.
        /// </summary>
        private  String _name;

        private  String _description;


    }

}
