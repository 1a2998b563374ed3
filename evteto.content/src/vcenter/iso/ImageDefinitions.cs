/*
 * Declares the input struct and output type of the ISO image mount operation that ImageStub
 * invokes: a library item id and a virtual machine id go in, neither wrapped in OptionalType, and
 * a Cdrom resource id comes out.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.vcenter.iso
{
    /// <summary>
    /// Operation inputs and outputs of com.evteto.vcenter.iso.image.
    /// </summary>
    public class ImageDefinitions {
        public static Lazy<StructType> mount_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_item", new IdType("com.evteto.content.library.Item"));
            fields.Add("vm", new IdType("VirtualMachine"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> mount_Output = new Lazy<IType>(() => {
            // The result is a single IdType, which ImageStub reads back as a plain string.
            return new IdType("com.evteto.vcenter.vm.hardware.Cdrom");
        });
    }
}
