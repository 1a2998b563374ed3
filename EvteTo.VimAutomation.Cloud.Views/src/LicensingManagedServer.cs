/*
 * Describes one managed server within licensing data as a view over LicensingManagedServerType. It
 * copies the CPU count, installed memory and a converted VimObjectRef in both directions. Unlike
 * the Resource-based views, it extends SchemaConvertable and has no href constructor and no
 * Specified flags, so both integers are always read and always written.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        public class LicensingManagedServer : SchemaConvertable {
                
                /// <summary>
                /// Not nullable, so a view built with the parameterless constructor sends 0 for cpu
                /// and memory until they are set.
                /// </summary>
                private int _cpu;
                private int _memoryInstalled;
                private VimObjectRef _vimObjectRef;

                internal LicensingManagedServer(LicensingManagedServerType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                //constructor for JSON deserialization
                public LicensingManagedServer() {
                }

                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        // The argument must be a LicensingManagedServerType, or the cast throws
                        // InvalidCastException.
                        var schemaObject = (LicensingManagedServerType)schemaObjectData;
                        
        _cpu = schemaObject.cpu;
        _memoryInstalled = schemaObject.memoryInstalled;
        // Converted with the same client; GetSchemaObject writes it back only when it is non-null.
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

                public int MemoryInstalled {
                        get {
                                return this._memoryInstalled;
                        }
                        set {
                                this._memoryInstalled = value;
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
                /// Builds a new schema object on each call; cpu and memoryInstalled are copied
                /// unconditionally.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LicensingManagedServerType();
            
            o.memoryInstalled = this.MemoryInstalled;
            o.cpu = this.Cpu;
            if(this.VimObjectRef != null) {
                o.VimObjectRef = (VimObjectRefType)this.VimObjectRef.GetSchemaObject();
            }
                        return o;
                }
        }
}
