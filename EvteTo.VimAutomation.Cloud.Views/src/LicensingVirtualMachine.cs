/*
 * Describes one virtual machine within licensing data, with its CPU count, memory and a
 * VimObjectRef, as a view over LicensingVirtualMachineType. It mirrors LicensingManagedServer,
 * except that memory maps to a schema field named memory rather than memoryInstalled. Neither int
 * has a Specified flag, so both are copied in both directions every time.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        public class LicensingVirtualMachine : SchemaConvertable {
                
                /// <summary>
                /// These default to 0 on a view made with the parameterless constructor, and
                /// GetSchemaObject then sends 0.
                /// </summary>
                private int _cpu;
                private int _memory;
                private VimObjectRef _vimObjectRef;

                internal LicensingVirtualMachine(LicensingVirtualMachineType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                //constructor for JSON deserialization
                public LicensingVirtualMachine() {
                }

                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        // The argument must be a LicensingVirtualMachineType, or the cast throws
                        // InvalidCastException.
                        var schemaObject = (LicensingVirtualMachineType)schemaObjectData;
                        
        _cpu = schemaObject.cpu;
        _memory = schemaObject.memory;
        // A nested reference converted with the same client; GetSchemaObject writes it back only
        // when it is non-null.
        _vimObjectRef = ConvertFromSchemaObject<VimObjectRef>(schemaObject.VimObjectRef, client);
                        AfterUpdateFromServer();
                }
                
                

                public int Cpu {
                        get {
                                return this._cpu;
                        }
                        set {
                                this._cpu = value;
                        }
                }

                public int Memory {
                        get {
                                return this._memory;
                        }
                        set {
                                this._memory = value;
                        }
                }

                public VimObjectRef VimObjectRef {
                        get {
                                return this._vimObjectRef;
                        }
                        set {
                                this._vimObjectRef = value;
                        }
                }

                /// <summary>
                /// Returns a new schema object on each call, so edits to it do not change this
                /// view.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LicensingVirtualMachineType();
            
            o.cpu = this.Cpu;
            o.memory = this.Memory;
            if(this.VimObjectRef != null) {
                o.VimObjectRef = (VimObjectRefType)this.VimObjectRef.GetSchemaObject();
            }
                        return o;
                }
        }
}
