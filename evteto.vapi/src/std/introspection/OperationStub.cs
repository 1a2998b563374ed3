using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.bindings.type;
using evteto.vapi.protocol.client;
using type = evteto.vapi.bindings.type;
using ComCore = evteto.vapi.core;

namespace evteto.vapi.std.introspection {

    /**
     * The stub implementation for the Operation interface.
     */
    public class OperationStub : Stub, Operation {

        /**
         * Instantiates the Stub with the supplied iApiProvider, convert and configuration
         *
         * @param iApiProvider  instance of the api provider
         * @param typeConverter instance of the converter
         * @param config        stub configuration
         */
        public OperationStub(ComCore.IApiProvider iApiProvider,
                             TypeConverter typeConverter,
                             IStubConfiguration config)
            : base(iApiProvider, typeConverter,
                   new ComCore.InterfaceIdentifier("com.evteto.vapi.std.introspection.operation"), config) { }

        /**
         * Instantiates the Stub with the supplied iApiProvider and configuration
         *
         * @param iApiProvider  instance of the api provider
         * @param config        stub configuration
         */
        public OperationStub(ComCore.IApiProvider iApiProvider,
                             IStubConfiguration config)
            : this(iApiProvider, null, config) { }

        /**
         * This method implements the method list defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @return identifiers of the operations of the service.
         */
        public HashSet<string> List( string  serviceId) {
            // Shorthand with no progress callback and no invocation configuration. All list
            // overloads end in the same input definition, output definition and error list.
            return List(serviceId, null, null);
        }

        /**
         * This method implements the method list defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @param _progress callback receiving progress updates.
         * @param _invocationConfig additional operation configuration parameters.
         * @return identifiers of the operations of the service.
         */
        public HashSet<string> List( string  serviceId, Action<Progress> _progress, InvocationConfig  _invocationConfig) {
            // The builder is tied to listInput, and the same definition is passed to InvokeMethod
            // as the input type, so the two must stay in step.
            var _inputDataValue = new StructValueBuilder(OperationDefinitions.listInput.Value, converter);
            // The field name service_id must match the field in OperationDefinitions.listInput.
            _inputDataValue.AddStructField("service_id", serviceId);

            HashSet<string> _result = null;
            {
                // The method name list is sent together with interfaceId, so it must match the
                // remote operation name. The only declared error is not_found, and the result is
                // read through listOutput as a set of identifiers.
                _result = this.InvokeMethod<HashSet<string>>(new ComCore.MethodIdentifier(interfaceId, "list"), _inputDataValue, OperationDefinitions.listInput.Value, OperationDefinitions.listOutput.Value, new List<type.IType>() { new type.TypeReferenceImpl(new Lazy<type.IType>(() =>  evteto.vapi.std.errors.StructDefinitions.notFound.Value)) }, _invocationConfig, _progress);
                return _result;
            }
        }
        /**
         * This method implements the method list defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @return A {@link System.Threading.Tasks.Task} which wraps the operation result.
         */
        public Task<HashSet<string>> ListAsync(string serviceId) {
            // Passes null for progress and configuration, like the synchronous List.
            return ListAsync(serviceId, null, null);
        }

        /**
         * This method implements the method list defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @param _progress callback receiving progress updates.
         * @param _invocationConfig additional operation configuration parameters.
         * @return A {@link System.Threading.Tasks.Task} which wraps the operation result.
         */
        public Task<HashSet<string>> ListAsync(string serviceId, Action<Progress> _progress, InvocationConfig  _invocationConfig) {
            // Builds the same input as the synchronous List; keep the field names identical.
            var _inputDataValue = new StructValueBuilder(OperationDefinitions.listInput.Value, converter);
            _inputDataValue.AddStructField("service_id", serviceId);

            // Uses the same method name, definitions and error list as the synchronous List.
            // Change both together so that the two paths cannot drift apart.
            return this.InvokeMethodAsync<HashSet<string>>(new ComCore.MethodIdentifier(interfaceId, "list"), _inputDataValue, OperationDefinitions.listInput.Value, OperationDefinitions.listOutput.Value, new List<type.IType>() { new type.TypeReferenceImpl(new Lazy<type.IType>(() =>  evteto.vapi.std.errors.StructDefinitions.notFound.Value)) }, _invocationConfig, _progress);
        }
        /**
         * This method implements the method get defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @param operationId [Required] identifier of the operation.
         * @return information about the operation.
         */
        public OperationTypes.Info Get( string  serviceId,  string  operationId) {
            // Passes null for progress and configuration, like List.
            return Get(serviceId, operationId, null, null);
        }

        /**
         * This method implements the method get defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @param operationId [Required] identifier of the operation.
         * @param _progress callback receiving progress updates.
         * @param _invocationConfig additional operation configuration parameters.
         * @return information about the operation.
         */
        public OperationTypes.Info Get( string  serviceId,  string  operationId, Action<Progress> _progress, InvocationConfig  _invocationConfig) {
            // Both identifiers go into one get_Input struct. The field names service_id and
            // operation_id must match OperationDefinitions.get_Input.
            var _inputDataValue = new StructValueBuilder(OperationDefinitions.get_Input.Value, converter);
            _inputDataValue.AddStructField("service_id", serviceId);
            _inputDataValue.AddStructField("operation_id", operationId);

            OperationTypes.Info _result = null;
            {
                // Only not_found is declared as an expected error. The result is converted through
                // get_Output into OperationTypes.Info.
                _result = this.InvokeMethod<OperationTypes.Info>(new ComCore.MethodIdentifier(interfaceId, "get"), _inputDataValue, OperationDefinitions.get_Input.Value, OperationDefinitions.get_Output.Value, new List<type.IType>() { new type.TypeReferenceImpl(new Lazy<type.IType>(() =>  evteto.vapi.std.errors.StructDefinitions.notFound.Value)) }, _invocationConfig, _progress);
                return _result;
            }
        }
        /**
         * This method implements the method get defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @param operationId [Required] identifier of the operation.
         * @return A {@link System.Threading.Tasks.Task} which wraps the operation result.
         */
        public Task<OperationTypes.Info> GetAsync(string serviceId, string operationId) {
            // Passes null for progress and configuration, like the synchronous Get.
            return GetAsync(serviceId, operationId, null, null);
        }

        /**
         * This method implements the method get defined for the interface Operation
         *
         * @param serviceId [Required] identifier of the service.
         * @param operationId [Required] identifier of the operation.
         * @param _progress callback receiving progress updates.
         * @param _invocationConfig additional operation configuration parameters.
         * @return A {@link System.Threading.Tasks.Task} which wraps the operation result.
         */
        public Task<OperationTypes.Info> GetAsync(string serviceId, string operationId, Action<Progress> _progress, InvocationConfig  _invocationConfig) {
            // Mirrors the synchronous Get with the same input fields, definitions, method name get
            // and declared error. Change both together.
            var _inputDataValue = new StructValueBuilder(OperationDefinitions.get_Input.Value, converter);
            _inputDataValue.AddStructField("service_id", serviceId);
            _inputDataValue.AddStructField("operation_id", operationId);

            return this.InvokeMethodAsync<OperationTypes.Info>(new ComCore.MethodIdentifier(interfaceId, "get"), _inputDataValue, OperationDefinitions.get_Input.Value, OperationDefinitions.get_Output.Value, new List<type.IType>() { new type.TypeReferenceImpl(new Lazy<type.IType>(() =>  evteto.vapi.std.errors.StructDefinitions.notFound.Value)) }, _invocationConfig, _progress);
        }
    }
}
