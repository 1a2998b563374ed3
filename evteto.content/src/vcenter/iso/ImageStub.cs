/*
 * Turns Image.Mount into a remote invocation. The full overload fills a builder shaped by
 * ImageDefinitions.mount_Input with both ids and passes it, with the output type, to the base
 * Stub's InvokeMethod. The short overload forwards a null InvocationConfig.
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
    /// Client stub of com.evteto.vcenter.iso.image: every call goes through the base Stub with this interface id.
    /// </summary>
    public class ImageStub : Stub, Image {
        public ImageStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.vcenter.iso.image"), config)
        {
        }
        public ImageStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public string Mount(string libraryItem, string vm) {
            return Mount(libraryItem, vm, null);
        }
        public string Mount(string libraryItem, string vm, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.vcenter.iso.ImageDefinitions.mount_Input.Value, converter);
            // Keys must match the field names in mount_Input; both arguments are ids passed as
            // strings.
            inputValueBuilder.AddStructField("library_item", libraryItem);
            inputValueBuilder.AddStructField("vm", vm);
            // Mount has no progress callback, so null is passed where the other stubs pass one.
            return InvokeMethod<string>(
                    new MethodIdentifier(interfaceId, "mount"),
                    inputValueBuilder, evteto.vcenter.iso.ImageDefinitions.mount_Input.Value, evteto.vcenter.iso.ImageDefinitions.mount_Output.Value, null, _invocationConfig, null);
        }
    }
}
