/*
 * Describes one virtual disk with string fields for its id, file reference, capacity, allocation
 * units, format and parent reference. It also holds an optional populated size plus extra XML
 * attributes and elements. PopulateFromSchemaObject copies server data in, and GetSchemaObject
 * builds a new VirtualDiskDesc_Type from the properties. The optional size is a nullable value on
 * this side and a value plus a Specified flag on the schema side, and the two methods translate
 * between these forms.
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
    public  class OvfVirtualDiskDesc  : SchemaConvertable 
     
    {
        internal OvfVirtualDiskDesc(VirtualDiskDesc_Type schemaObject, CloudClient client) : base(schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            VirtualDiskDesc_Type schemaObject = (VirtualDiskDesc_Type) schemaObjectData;
            
            
            this._diskId = schemaObject.diskId;
            
            this._fileRef = schemaObject.fileRef;
            
            // Capacity stays a string here, and no parsing or unit conversion is done.
            this._capacity = schemaObject.capacity;
            
            // This overwrites the field's default of "byte" with whatever the server sent,
            // including null.
            this._capacityAllocationUnits = schemaObject.capacityAllocationUnits;
            
            this._format = schemaObject.format;

            // The Specified flag shows whether populatedSize was present. When the flag is false
            // the field is left as it was, which is null for a new object.
            if (schemaObject.populatedSizeSpecified) 
            {
                this._populatedSize = schemaObject.populatedSize;
            }
                        
            this._parentRef = schemaObject.parentRef;
            
            // The attribute array is cast to a collection here, and GetSchemaObject converts it
            // back.
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            
            this._any = schemaObject.Any;
            AfterUpdateFromServer();
        }

        
        public OvfVirtualDiskDesc()
        {
        }
        
        
        public String DiskId {
            get {
                return _diskId;
            }
            set {
                _diskId = value;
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
        
        public String Capacity {
            get {
                return _capacity;
            }
            set {
                _capacity = value;
            }
        }
        
        public String CapacityAllocationUnits {
            get {
                return _capacityAllocationUnits;
            }
            set {
                _capacityAllocationUnits = value;
            }
        }
        
        public String Format {
            get {
                return _format;
            }
            set {
                _format = value;
            }
        }
        
        public Nullable<Int64> PopulatedSize {
            get {
                return _populatedSize;
            }
            set {
                _populatedSize = value;
            }
        }
        
        public String ParentRef {
            get {
                return _parentRef;
            }
            set {
                _parentRef = value;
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
        
        
        
        public System.Xml.XmlElement[] Any {
            get {
                return _any;
            }
            set {
                _any = value;
            }
        }

        internal override object GetSchemaObject()

        {
            var schemaObj = new VirtualDiskDesc_Type();
            
            schemaObj.parentRef = ParentRef;
            
            schemaObj.capacityAllocationUnits = CapacityAllocationUnits;
            
            schemaObj.fileRef = FileRef;
            
            schemaObj.capacity = Capacity;
            
            // For example, a PopulatedSize of 2048 sends populatedSize 2048 with the flag set to
            // true. A null PopulatedSize sends the flag as false, so the XML serializer leaves the
            // value out.
            if (PopulatedSize!=null)
            {
                 schemaObj.populatedSize = PopulatedSize.Value;
                 schemaObj.populatedSizeSpecified = true;
            }
            else 
            {
                schemaObj.populatedSizeSpecified = false;
            }
            
            schemaObj.format = Format;
            
            // The collection is copied back into an attribute array, and a null collection gives a
            // null array.
            schemaObj.AnyAttr = AnyAttr == null ? null : System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<XmlAttribute>(AnyAttr));
            
            schemaObj.diskId = DiskId;
            
            schemaObj.Any = Any;
            
            return schemaObj;
        }
        
        
        private  String _diskId;

        private  String _fileRef;

        private  String _capacity;

        /// <summary>
        /// This default applies to views made with the parameterless constructor, and
        /// PopulateFromSchemaObject replaces it.
        /// </summary>
        private  String _capacityAllocationUnits = "byte";

        private  String _format;

        /// <summary>
        /// Null means the size is absent.
        /// </summary>
        private  Nullable<Int64> _populatedSize;

        private  String _parentRef;

        private  XmlAttributeCollection _anyAttr;

        private  System.Xml.XmlElement[] _any;


    }

    

    
}
