/*
 * Wraps several schema types as view objects that copy data in from a deserialized schema instance
 * and back out to a new one. Every class follows the same cycle. Its internal constructor calls
 * PopulateFromSchemaObject, which lets the base class fill inherited members first, then copies
 * its own values, converting nested schema items through
 * SchemaConvertable.ConvertFromSchemaObject, and ends with AfterUpdateFromServer. GetSchemaObject
 * goes the other way: it builds a new schema instance and calls GetSchemaObject on every nested
 * view it holds. Only Vms can refresh itself, by fetching a VmsType from the client's REST client
 * at its href and repopulating.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Resource view holding an array of VM references, converted to and from VmsType.
    /// </summary>
    public class Vms : Resource
    {

        /// <summary>
        /// Stays null when built from an href or with no arguments, and also when the schema object
        /// carried no VmReference array.
        /// </summary>
        private Reference[] _vmReference;
        
        internal Vms(Schema.VmsType schemaObject, CloudClient client) : base (schemaObject, client)
        {
            
            // Runs after the base constructor, so the references are converted with the same
            // client the base received.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if anything other than a VmsType is passed. When
        /// VmReference is null the field is not touched, so a refresh that returns no references
        /// keeps the previous array.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) 
        {
        
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmsType schemaObject = ((VmsType) (schemaObjectData)); 
            
            if (schemaObject.VmReference!= null)
                {
                    _vmReference = new Reference[schemaObject.VmReference.Length];
                    // Converts by index: a schema array of 3 ReferenceType items yields a
                    // 3-element Reference array in the same order.
                    for (int i = 0; i < schemaObject.VmReference.Length; i++)
                    {
                    _vmReference[i]= SchemaConvertable.ConvertFromSchemaObject<Reference > (schemaObject.VmReference[i], client);
                        }  
                    }

            // Called only once every field, inherited and local, has been copied.
            AfterUpdateFromServer();
		}

        /// <summary>
        /// Keeps only the href and client. VmReference is null until UpdateViewData or the setter
        /// fills it.
        /// </summary>
        public Vms (string href, CloudClient client) : base (href,client) {}
        public Vms() : base() {}
        
        /// <summary>
        /// The setter stores the given array itself, so later changes to that array show through
        /// this view and in later GetSchemaObject calls.
        /// </summary>
        public Reference[]  VmReference
        {
            get { return _vmReference; }
            set { _vmReference = value; }
        
        }
        
		/// <summary>
		/// Builds a fresh VmsType from the current view state. Null arrays (extensions, links,
		/// references) stay null on the result instead of becoming empty arrays.
		/// </summary>
		internal override object  GetSchemaObject()
		{
			VmsType schemaObject  = new VmsType();
			
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;

            // Assigns the same array instance rather than a copy, so the schema object and the
            // view share the attributes.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if( this.VCloudExtension != null)
			{
				schemaObject.VCloudExtension = new VCloudExtensionType[ VCloudExtension.Length];
				for(int inx = 0; inx < VCloudExtension.Length;inx++)
				{
					// Each extension serializes itself. With 2 extensions, 2 VCloudExtensionType
					// entries come out in the same order.
					schemaObject.VCloudExtension[inx] = ((VCloudExtensionType)(VCloudExtension[inx].GetSchemaObject())); 
				}
			}
			if( this.Link != null)
			{
				schemaObject.Link = new LinkType[ Link.Length];
				for(int inx = 0; inx < Link.Length;inx++)
				{
					schemaObject.Link[inx] = ((LinkType)(Link[inx].GetSchemaObject())); 
				}
			}
            
            if(VmReference != null)
            {
                schemaObject.VmReference = new ReferenceType[ VmReference.Length];
                for (int inx = 0; inx < VmReference.Length;inx++)
                {
                    schemaObject.VmReference[inx] = ((ReferenceType)(VmReference[inx].GetSchemaObject())); 
                    }
                }
            return schemaObject;
		}
        /// <summary>
        /// Reloads this resource from the server at its href.
        /// </summary>
        public override void UpdateViewData()
        {
            VmsType schemaObject;
            try
            {
                schemaObject = this.Client.RestClient.GetForObject<VmsType>(this.GetHref());
            }
            catch (Exception exception)
            {
                // Any failure from the GET is converted through ExceptionUtil and rethrown.
                // PopulateFromSchemaObject is then skipped, so the view keeps its old values.
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
            }


    /// <summary>
    /// Extensible view carrying three plain values: a vApp-scoped VM id string, a NIC number and an
    /// IP type string.
    /// </summary>
    public class VmSelection : VCloudExtensible
    {

        private String _vAppScopedVmId;
        /// <summary>
        /// Int32 rather than a nullable, so a selection built with the parameterless constructor
        /// reports 0 here.
        /// </summary>
        private Int32 _vmNicId;
        private String _ipType;
        
        internal VmSelection(Schema.VmSelectionType schemaObject, CloudClient client) : base (schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Copies the three scalars straight from the schema object. No conversion is needed, since
        /// none of them is a nested schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) 
        {
        
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmSelectionType schemaObject = ((VmSelectionType) (schemaObjectData)); 
            
            _vAppScopedVmId = schemaObject.VAppScopedVmId;
            _vmNicId = schemaObject.VmNicId;
            _ipType = schemaObject.IpType;
            
            AfterUpdateFromServer();
		}

        public VmSelection () : base() {}
        
        public String  VAppScopedVmId
        {
            get { return _vAppScopedVmId; }
            set { _vAppScopedVmId = value; }
        
        }
        
        public Int32  VmNicId
        {
            get { return _vmNicId; }
            set { _vmNicId = value; }
        
        }
        
        public String  IpType
        {
            get { return _ipType; }
            set { _ipType = value; }
        
        }
        
		/// <summary>
		/// Unlike Vms, no type or href is written, only the extension data and the three scalars.
		/// </summary>
		internal override object  GetSchemaObject()
		{
			VmSelectionType schemaObject  = new VmSelectionType();
			
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if( this.VCloudExtension != null)
			{
				schemaObject.VCloudExtension = new VCloudExtensionType[ VCloudExtension.Length];
				for(int inx = 0; inx < VCloudExtension.Length;inx++)
				{
					schemaObject.VCloudExtension[inx] = ((VCloudExtensionType)(VCloudExtension[inx].GetSchemaObject())); 
				}
			}
            
            schemaObject.VAppScopedVmId = this.VAppScopedVmId;
            schemaObject.VmNicId = this.VmNicId;
            schemaObject.IpType = this.IpType;
            
            return schemaObject;
		}
            }


    /// <summary>
    /// View of placement data for a VM: object refs for the VM, datastore and host, per-disk
    /// datastores, and a maximum virtual disk chain length.
    /// </summary>
    public class VmVimInfo : SchemaConvertable
    {

        private VimObjectRef _vmVimObjectRef;
        private VimObjectRef _datastoreVimObjectRef;
        private DiskDatastore[] _vmDiskDatastores;
        private VimObjectRef _hostVimObjectRef;
        private Int32 _virtualDisksMaxChainLength;
        
        internal VmVimInfo(Schema.VmVimInfoType schemaObject, CloudClient client) : base (schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The three single refs are converted without a null check here, while the disk datastore
        /// array is converted only when present.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) 
        {
        
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmVimInfoType schemaObject = ((VmVimInfoType) (schemaObjectData)); 
            
            _vmVimObjectRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef > (schemaObject.VmVimObjectRef, client);
            _datastoreVimObjectRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef > (schemaObject.DatastoreVimObjectRef, client);
            
            if (schemaObject.VmDiskDatastores!= null)
                {
                    _vmDiskDatastores = new DiskDatastore[schemaObject.VmDiskDatastores.Length];
                    // One DiskDatastore is built per schema entry, by index, so order and count
                    // match the schema array.
                    for (int i = 0; i < schemaObject.VmDiskDatastores.Length; i++)
                    {
                    _vmDiskDatastores[i]= SchemaConvertable.ConvertFromSchemaObject<DiskDatastore > (schemaObject.VmDiskDatastores[i], client);
                        }  
                    }

            _hostVimObjectRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef > (schemaObject.HostVimObjectRef, client);
            // Copied as a plain integer. It is 0 on a VmVimInfo created with the parameterless
            // constructor and never set.
            _virtualDisksMaxChainLength = schemaObject.VirtualDisksMaxChainLength;
            
            AfterUpdateFromServer();
		}

        public VmVimInfo () : base() {}
        
        public VimObjectRef  VmVimObjectRef
        {
            get { return _vmVimObjectRef; }
            set { _vmVimObjectRef = value; }
        
        }
        
        public VimObjectRef  DatastoreVimObjectRef
        {
            get { return _datastoreVimObjectRef; }
            set { _datastoreVimObjectRef = value; }
        
        }
        
        public DiskDatastore[]  VmDiskDatastores
        {
            get { return _vmDiskDatastores; }
            set { _vmDiskDatastores = value; }
        
        }
        
        public VimObjectRef  HostVimObjectRef
        {
            get { return _hostVimObjectRef; }
            set { _hostVimObjectRef = value; }
        
        }
        
        public Int32  VirtualDisksMaxChainLength
        {
            get { return _virtualDisksMaxChainLength; }
            set { _virtualDisksMaxChainLength = value; }
        
        }
        
		/// <summary>
		/// Each object ref is serialized only when set, so unset refs stay null on the
		/// VmVimInfoType.
		/// </summary>
		internal override object  GetSchemaObject()
		{
			VmVimInfoType schemaObject  = new VmVimInfoType();
			
            if(VmVimObjectRef != null)
            {
                schemaObject.VmVimObjectRef = ((VimObjectRefType)(VmVimObjectRef.GetSchemaObject())); 
                }

            if(DatastoreVimObjectRef != null)
            {
                schemaObject.DatastoreVimObjectRef = ((VimObjectRefType)(DatastoreVimObjectRef.GetSchemaObject())); 
                }

            if(VmDiskDatastores != null)
            {
                schemaObject.VmDiskDatastores = new DiskDatastoreType[ VmDiskDatastores.Length];
                for (int inx = 0; inx < VmDiskDatastores.Length;inx++)
                {
                    schemaObject.VmDiskDatastores[inx] = ((DiskDatastoreType)(VmDiskDatastores[inx].GetSchemaObject())); 
                    }
                }

            if(HostVimObjectRef != null)
            {
                schemaObject.HostVimObjectRef = ((VimObjectRefType)(HostVimObjectRef.GetSchemaObject())); 
                }

            // Written unconditionally, unlike the refs, because an Int32 has no null state.
            schemaObject.VirtualDisksMaxChainLength = this.VirtualDisksMaxChainLength;
            
            return schemaObject;
		}
            }


    /// <summary>
    /// Adds no members of its own. All its data comes from the base template specification, and
    /// only the schema type differs.
    /// </summary>
    public class VELLATROAllocationPoolVdcTemplateSpecification : VELLATROVdcTemplateSpecification
    {

        
        internal VELLATROAllocationPoolVdcTemplateSpecification(Schema.VELLATROAllocationPoolVdcTemplateSpecificationType schemaObject, CloudClient client) : base (schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a different schema type, before
        /// AfterUpdateFromServer can run.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) 
        {
        
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VELLATROAllocationPoolVdcTemplateSpecificationType schemaObject = ((VELLATROAllocationPoolVdcTemplateSpecificationType) (schemaObjectData)); 
            
            
            AfterUpdateFromServer();
		}

        public VELLATROAllocationPoolVdcTemplateSpecification () : base() {}
        
		/// <summary>
		/// Writes the two provisioning flags and the Item from the base class into a new pool-typed
		/// schema object.
		/// </summary>
		internal override object  GetSchemaObject()
		{
			VELLATROAllocationPoolVdcTemplateSpecificationType schemaObject  = new VELLATROAllocationPoolVdcTemplateSpecificationType();
			
            schemaObject.ThinProvision = this.ThinProvision;
            schemaObject.FastProvisioningEnabled = this.FastProvisioningEnabled;
            if (this.Item != null)
            {
                // Item serializes itself through its own GetSchemaObject, whose result is stored
                // as returned. A null Item leaves the schema Item unset.
                schemaObject.Item = this.Item.GetSchemaObject();
            }
            
            return schemaObject;
		}
            }



    /// <summary>
    /// Same shape as the pool variant above, differing only in the schema type it reads and writes.
    /// </summary>
    public class VELLATROAllocationVappVdcTemplateSpecification : VELLATROVdcTemplateSpecification
    {

        
        internal VELLATROAllocationVappVdcTemplateSpecification(Schema.VELLATROAllocationVappVdcTemplateSpecificationType schemaObject, CloudClient client) : base (schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) 
        {
        
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VELLATROAllocationVappVdcTemplateSpecificationType schemaObject = ((VELLATROAllocationVappVdcTemplateSpecificationType) (schemaObjectData)); 
            
            
            AfterUpdateFromServer();
		}

        public VELLATROAllocationVappVdcTemplateSpecification () : base() {}
        
		/// <summary>
		/// Mirrors the pool variant: the two flags are copied directly, and Item is serialized only
		/// when it is present.
		/// </summary>
		internal override object  GetSchemaObject()
		{
			VELLATROAllocationVappVdcTemplateSpecificationType schemaObject  = new VELLATROAllocationVappVdcTemplateSpecificationType();
			
            schemaObject.ThinProvision = this.ThinProvision;
            schemaObject.FastProvisioningEnabled = this.FastProvisioningEnabled;
            if (this.Item != null)
            {
                schemaObject.Item = this.Item.GetSchemaObject();
            }
            
            return schemaObject;
		}
            }


}
