using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>Defines the virtual disks contained in the OVF package. This section allows
    ///    virtual disks to be shared between virtual machines, if the disks are referenced
    ///    in the virtual hardware section (see VirtualDisk_Type).</summary>
    /// <remarks>Defines the virtual disks contained in the OVF package. This section allows
    ///    virtual disks to be shared between virtual machines, if the disks are referenced
    ///    in the virtual hardware section (see VirtualDisk_Type). If this section exists,
    ///    the OVF file should contain exactly one DiskSection. This section must preceed
    ///    the virtual hardware sections that refer to it. A DiskSection element contains
    ///    a disk element per referred virtual disk. The DiskSection refers to virtual disk
    ///    images that are contained in files in the OVF package. Each disk element includes
    ///    a reference to a file element, the virtual disk capacity and various descriptive
    ///    attributes. Virtual disks must not exist without the elements defined in this
    ///    section.</remarks>
    public class OvfDiskSection : OvfEnvelopeSection
    {
        
        #region LIFECYCLE
        
        public OvfDiskSection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        internal OvfDiskSection(EvteTo.VimAutomation.Cloud.Schema.DiskSection_Type schemaObject, 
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
            
            EvteTo.VimAutomation.Cloud.Schema.DiskSection_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.DiskSection_Type) schemaObjectData;
                      
                    // A null Disk list leaves the view's Disk array untouched; otherwise one
                    // descriptor is built per schema disk, in order.
                    if(schemaObject.Disk != null) {
                        this._disk = new OvfVirtualDiskDesc[schemaObject.Disk.Length];
                        for(int i = 0; i < schemaObject.Disk.Length; ++i) 
                        {
                            this._disk[i] = OvfVirtualDiskDesc.ConvertFromSchemaObject<OvfVirtualDiskDesc>(schemaObject.Disk[i], client);
                        }
                    }
            // The extension elements array is kept by reference.
            this._any = schemaObject.Any;

            this.AfterUpdateFromServer();
        
        }
        
        #endregion
        //Element (must appear in order listed below) Complex type describing a virtual disk. The optional initial format ranging,
        //from all zeros to a pre-fabricated file system. All of these optional variants initialize the content of the disk when
        //type.
        private OvfVirtualDiskDesc[] _disk;
        //Element (must appear in order listed below)
        private System.Xml.XmlElement[] _any;
        //Property for element Disk.
        public OvfVirtualDiskDesc[] Disk
        {
            get
            {
                return this._disk;
            } 
            set
            {
                this._disk = value;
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

        public OvfDiskSection(){}
        /// <summary>
        /// Builds a DiskSection_Type from the shared section fields, every disk descriptor and the
        /// extension elements.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.DiskSection_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.DiskSection_Type();

            schemaObject.required = this.Required;
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            if(this.Info != null) {
                schemaObject.Info = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type) this.Info.GetSchemaObject();
            }

            // When Disk is null the schema object gets no disk list; any null element in the array
            // throws during conversion.
            if(this.Disk != null) {

                schemaObject.Disk = new EvteTo.VimAutomation.Cloud.Schema.VirtualDiskDesc_Type[this.Disk.Length];

                for(int i = 0; i < this.Disk.Length; ++i) 
                {
                    // Each disk converts itself, and the result must be a VirtualDiskDesc_Type or
                    // the cast fails.
                    schemaObject.Disk[i] = (EvteTo.VimAutomation.Cloud.Schema.VirtualDiskDesc_Type) this.Disk[i].GetSchemaObject();
                }
            }
            schemaObject.Any = this.Any;
           
            return schemaObject;
        }
    }
}
