/*
 * Holds a language value, a file reference, extra XML attributes and an array of messages, and
 * converts them to and from Strings_Type. Data comes in through PopulateFromSchemaObject and goes
 * out through GetSchemaObject. The class has no href and makes no server calls of its own, so it
 * is read and written only as part of an enclosing object.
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
    public  class OvfStrings  : SchemaConvertable 
     
    {
        /// <summary>
        /// The constructor populates immediately, so a view built from server data can be used
        /// without a further call.
        /// </summary>
        internal OvfStrings(Strings_Type schemaObject, CloudClient client) : base(schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            Strings_Type schemaObject = (Strings_Type) schemaObjectData;
            
            
            this._lang = schemaObject.lang;
            
            this._fileRef = schemaObject.fileRef;
            
            // The schema's attribute array is cast to XmlAttributeCollection here, and
            // GetSchemaObject turns it back into an array.
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;

            // A null message array leaves _msg unchanged.
            if (schemaObject.Msg!=null) 
            {
                this._msg = new Strings_TypeMsg[schemaObject.Msg.Length];
                for (int i = 0; i < schemaObject.Msg.Length; i++)
                {
                    this._msg[i] = ConvertFromSchemaObject<Strings_TypeMsg>(schemaObject.Msg[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        
        public OvfStrings()
        {
        }
        
        
        public String Lang {
            get {
                return _lang;
            }
            set {
                _lang = value;
            }
        }
        
        public String FileRef {
            get {
                return _fileRef;
            }
            set {
                _fileRef = value;
            }
        }
        
        
        public XmlAttributeCollection AnyAttr {
            get {
                return _anyAttr;
            }
            set {
                _anyAttr = value;
            }
        }
        
        
        
        public Strings_TypeMsg[] Msg {
            get {
                return _msg;
            }
            set {
                _msg = value;
            }
        }

        internal override object GetSchemaObject()

        {
            var schemaObj = new Strings_Type();
            
            schemaObj.fileRef = FileRef;
            
            schemaObj.lang = Lang;
            
            // The collection is copied into a new XmlAttribute array. For example, a collection of
            // two attributes becomes a two-element array, and null stays null.
            schemaObj.AnyAttr = AnyAttr == null ? null : System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<XmlAttribute>(AnyAttr));
            
            if (Msg!=null ) 
            {
                schemaObj.Msg = new EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg[Msg.Length];
                for (int i = 0; i < Msg.Length; i++)
                {
                    // Every entry in Msg must be non-null, because its GetSchemaObject is called
                    // directly.
                    schemaObj.Msg[i] = (EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg)Msg[i].GetSchemaObject();
                }
            }
            
            return schemaObj;
        }
        
        
        private  String _lang;

        private  String _fileRef;

        private  XmlAttributeCollection _anyAttr;

        private  Strings_TypeMsg [] _msg;


    }

}
