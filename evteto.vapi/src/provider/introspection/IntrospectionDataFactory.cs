using System;
using System.Collections.Generic;

using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.vapi.provider.introspection {
   /// <summary>
   /// Helper class that holds the constants and utility methods used for the VAPI API
   /// introspection service functionality.
   /// </summary>
   internal sealed class IntrospectionDataFactory {
      /// <summary>
      /// Method identifier for "Provider.get" method.
      /// </summary>
      public static readonly MethodIdentifier PROVIDER_GET_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.PROVIDER_INTROSPECTION_SERVICE_ID, "get");

      /// <summary>
      /// Method identifier for "Service.list" method.
      /// </summary>
      public static readonly MethodIdentifier SERVICE_LIST_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.SERVICE_INTROSPECTION_SERVICE_ID, "list");

      /// <summary>
      /// Method identifier for "Service.get" method.
      /// </summary>
      public static readonly MethodIdentifier SERVICE_GET_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.SERVICE_INTROSPECTION_SERVICE_ID, "get");

      /// <summary>
      /// Method identifier for "Operation.get" method.
      /// </summary>
      public static readonly MethodIdentifier OPERATION_GET_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.OPERATION_INTROSPECTION_SERVICE_ID, "get");

      /// <summary>
      /// Method identifier for "Operation.list" method.
      /// </summary>
      public static readonly MethodIdentifier OPERATION_LIST_METHOD_ID =
         new MethodIdentifier(IntrospectionConstants.OPERATION_INTROSPECTION_SERVICE_ID, "list");

      /// <summary>
      /// Field name for <c>Service.get</c> method's input struct.
      /// </summary>
      public static readonly String SERVICE_GET_METHOD_ID_PARAM = "id";

      /// <summary>
      /// Field name for <c>Operation.get</c> method's input struct.
      /// </summary>
      public static readonly String OPERATION_GET_METHOD_SERVICE_ID_PARAM = "service_id";

      /// <summary>
      /// Field name for <c>Operation.get</c> method's input struct.
      /// </summary>
      public static readonly String OPERATION_GET_METHOD_OPERATION_ID_PARAM = "operation_id";

      /// <summary>
      /// Field name for <c>Operation.list</c> method's input struct.
      /// </summary>
      public static readonly String OPERATION_LIST_METHOD_SERVICE_ID_PARAM = "service_id";

      /// <summary>
      /// Struct name for <c>Provider.Info</c> message.
      /// </summary>
      public static readonly string PROVIDER_INFO_NAME =
         "com.evteto.vapi.std.introspection.provider.info";


      /// <summary>
      /// Struct name for <c>Service.info</c> message.
      /// </summary>
      public static readonly string SERVICE_INFO_NAME =
         "com.evteto.vapi.std.introspection.service.info";

      /// <summary>
      /// Struct name for <c>Operation.info</c> message.
      /// </summary>
      public static readonly string OPERATION_INFO_NAME =
         "com.evteto.vapi.std.introspection.operation.info";

      /// <summary>
      /// Struct name for <c>Operation.DataDefinition</c> message.
      /// </summary>
      public static readonly string DATA_DEFINITION_NAME =
         "com.evteto.vapi.std.introspection.operation.data_definition";

      /// <summary>
      /// Struct name for a Map entry struct.
      /// </summary>
      public static readonly string DATA_DEF_FIELDS_MAP_ENTRY_NAME =
         BuiltInDataFactory.MAP_ENTRY_STRUCT_NAME;


      /// <summary>
      /// Field name in <c>PROVIDER_INFO_NAME</c> struct definition for
      /// provider ID.
      /// </summary>
      public static readonly String PROVIDER_INFO_FIELD_ID = "id";

      /// <summary>
      /// Field name in <c>PROVIDER_INFO_NAME</c> struct definition for
      /// provider checksum.
      /// </summary>
      public static readonly String PROVIDER_INFO_FIELD_CHECKSUM = "checksum";

      /// <summary>
      /// Field name in <c>SERVICE_INFO_NAME</c> struct definition for
      /// operations belonging to the service.
      /// </summary>
      public static readonly String SERVICE_INFO_FIELD_OPERATIONS = "operations";

      /// <summary>
      /// Field name in <c>OPERATION_INFO_NAME</c> struct definition for
      /// method's input value.
      /// </summary>
      public static readonly String OPERATION_INFO_FIELD_INPUTDEF = "input_definition";

      /// <summary>
      /// Field name in <c>OPERATION_INFO_NAME</c> struct definition for
      /// method's output value.
      /// </summary>
      public static readonly String OPERATION_INFO_FIELD_OUTPUTDEF = "output_definition";

      /// <summary>
      /// Field name in <c>OPERATION_INFO_NAME</c> struct definition for
      /// method's error definitions ([DataDefinition]).
      /// </summary>
      public static readonly String OPERATION_INFO_FIELD_ERRORDEF = "error_definitions";

      /// <summary>
      /// Field name in <c>DATA_DEFINITION_NAME</c> struct definition for input or
      /// output value type.
      /// </summary>
      public static readonly String DATA_DEFINITION_FIELD_TYPE = "type";

      /// <summary>
      /// Field name in <c>DATA_DEFINITION_NAME</c> struct definition for
      /// defined structure's unique name within the service.
      /// </summary>
      public static readonly String DATA_DEFINITION_FIELD_NAME = "name";

      /// <summary>
      /// Field name in <c>DATA_DEFINITION_NAME</c> struct definition for
      /// data definition's fields.
      /// </summary>
      public static readonly String DATA_DEFINITION_FIELD_FIELDS = "fields";

      /// <summary>
      /// Field name in <c>DATA_DEFINITION_NAME</c> struct definition for
      /// definition of list or optional element.
      /// </summary>
      public static readonly String DATA_DEFINITION_FIELD_ELEMENT_DEF = "element_definition";

      /// <summary>
      /// Field name in <c>DATA_DEF_FIELDS_MAP_ENTRY_NAME</c> struct definition for
      /// key in map entry.
      /// </summary>
      public static readonly String MAP_KEY_FIELD = "key";

      /// <summary>
      /// Field name in <c>DATA_DEF_FIELDS_MAP_ENTRY_NAME</c> struct definition for
      /// value in map entry.
      /// </summary>
      public static readonly String MAP_VALUE_FIELD = "value";


      /// <summary>
      /// String value to represent <c>VoidDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_VOID = "VOID";

      /// <summary>
      /// String value to represent <c>IntegerDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_LONG = "LONG";

      /// <summary>
      /// String value to represent <c>DoubleDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_DOUBLE = "DOUBLE";

      /// <summary>
      /// String value to represent <c>BooleanDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_BOOLEAN = "BOOLEAN";

      /// <summary>
      /// String value to represent <c>BlobDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_BINARY = "BINARY";

      /// <summary>
      /// String value to represent <c>StringDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_STRING = "STRING";

      /// <summary>
      /// String value to represent <c>ErrorDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_ERROR = "ERROR";

      /// <summary>
      /// String value to represent <c>OptionalDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_OPTIONAL = "OPTIONAL";

      /// <summary>
      /// String value to represent <c>ListDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_LIST = "LIST";

      /// <summary>
      /// String value to represent <c>StructDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_STRUCTURE = "STRUCTURE";

      /// <summary>
      /// String value to represent <c>OpaqueDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_OPAQUE = "OPAQUE";

      /// <summary>
      /// String value to represent <c>SecretDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_SECRET = "SECRET";

      /// <summary>
      /// String value to represent <c>StructRefDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_STRUCTURE_REF = "STRUCTURE_REF";

      /// <summary>
      /// String value to represent <c>DynamicStructDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_DYNAMIC_STRUCTURE = "DYNAMIC_STRUCTURE";

      /// <summary>
      /// String value to represent <c>AnyErrorDefinition</c>.
      /// </summary>
      public static readonly String DATA_TYPE_ANY_ERROR = "ANY_ERROR";

      /// <summary>
      /// Helper method to create a <c>StructValue</c> instance with name
      /// <c>OPERATION_INPUT_STRUCT_NAME</c> which represents the input
      /// value for a method invocation.
      /// </summary>
      /// <returns>New instance of <c>StructInstance</c> which represent the
      /// input value for a method invocation.
      /// </returns>
      public static StructValue CreateMethodInput() {
         // Every introspection request starts from this struct name; fields added later by callers
         // must match the remote operation's input names.
         return new StructValue(BuiltInDataFactory.OPERATION_INPUT_STRUCT_NAME);
      }

      /// <summary>
      /// Helper method to create instance of <c>ProviderDefinition</c>
      /// from <c>IDataValue</c> received as a result of a <c>Provider.get</c>
      /// call.
      /// </summary>
      /// <param name="methodResult">DataValue received from <c>Provider.get</c>
      /// call.
      /// </param>
      /// <seealso cref="evteto.vapi.core.ProviderDefinition"/>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      public static ProviderDefinition
      FromProviderInfo(IDataValue methodResult) {
         // Any failure, including a missing field or a wrong struct name, is rewrapped as one
         // provider-info IntrospectionException, with the original kept as the inner exception.
         try {
            StructValue providerInfo = ToStruct(methodResult, PROVIDER_INFO_NAME);
            string providerId = providerInfo.GetString(PROVIDER_INFO_FIELD_ID);
            string providerChecksum =
               providerInfo.GetString(PROVIDER_INFO_FIELD_CHECKSUM);

            return new ProviderDefinition(providerId, providerChecksum);
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataProviderInfoError),
                        ex);
         }
      }

      /// <summary>
      /// Helper method to create instance of a set of <c>InterfaceIdentifier</c>
      /// from <c>IDataValue</c> received as a result of
      /// <c>Service.list</c> call.
      /// </summary>
      /// <param name="methodResult">DataValue received from <c>Service.list</c> call.
      /// </param>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      public static ISet<InterfaceIdentifier> FromServiceIdList(IDataValue methodResult) {
         // A null reply also fails this check and is reported by GetValueName as "null".
         if (!(methodResult is ListValue)) {
            throw new IntrospectionException(
                        RuntimeMessages.VapiIntrospectionDataServiceIdListError,
                        GetValueName(methodResult));
         }

         ListValue serviceIds = methodResult as ListValue;
         HashSet<InterfaceIdentifier> interfaceIds = new HashSet<InterfaceIdentifier>();
         foreach (IDataValue serviceIdValue in serviceIds) {
            // A non-string entry stops the whole conversion; there is no partial result.
            interfaceIds.Add(FromServiceId(serviceIdValue));
         }

         return interfaceIds;
      }

      /// <summary>
      /// Helper method to create instance of <c>InterfaceDefinition</c>
      /// from <c>IDataValue</c> received as a result of <c>Service.get</c>
      /// call.
      /// </summary>
      /// <param name="methodResult">DataValue received from <c>Service.get</c>.</param>
      /// <param name="interfaceId">Identifier for the service.</param>
      /// <returns><c>InterfaceDefinition</c> created from the
      /// <c>IDataValue</c>.</returns>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      /// <seealso cref="evteto.vapi.core.InterfaceDefinition"/>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      public static InterfaceDefinition
      FromServiceInfo(IDataValue methodResult,
                      InterfaceIdentifier interfaceId) {
         try {
            // A set, so repeated operation names in the reply give one method identifier.
            HashSet<MethodIdentifier> operations = new HashSet<MethodIdentifier>();
            StructValue serviceInfo = ToStruct(methodResult, SERVICE_INFO_NAME);
            ListValue operationIds =
               serviceInfo.GetList(SERVICE_INFO_FIELD_OPERATIONS);
            foreach (IDataValue operationIdValue in operationIds) {
               operations.Add(FromOperationId(operationIdValue, interfaceId));
            }

            return new InterfaceDefinition(interfaceId, operations);
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataServiceInfoError),
                        ex);
         }
      }

      /// <summary>
      /// Helper method to create instance of <c>MethodDefinition</c>
      /// from <c>IDataValue</c> received as a result of
      /// <c>Operation.get</c>
      /// call.
      /// </summary>
      /// <param name="value">DataValue received from <c>Operation.get</c>.</param>
      /// <param name="methodId">Method identifier (for the method on which to perform the operation).</param>
      /// <returns><c>MethodDefinition</c> created from the
      /// <c>IDataValue</c>.</returns>
      /// <seealso cref="evteto.vapi.core.MethodIdentifier"/>
      /// <seealso cref="evteto.vapi.core.MethodDefinition"/>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      public static MethodDefinition
      FromOperationInfo(IDataValue value,
                        MethodIdentifier methodId) {
         try {
            StructValue operationInfo = ToStruct(value, OPERATION_INFO_NAME);
            DataDefinition inputDef =
               GetOperationInfoDefinitionField(operationInfo,
                                               OPERATION_INFO_FIELD_INPUTDEF);
            DataDefinition outputDef =
               GetOperationInfoDefinitionField(operationInfo,
                                               OPERATION_INFO_FIELD_OUTPUTDEF);

            // The error list field must exist; an empty list yields a method with no declared
            // errors.
            ListValue errorsDefinition = GetErrorsFromOperationInfo(operationInfo);
            HashSet<ErrorDefinition> errors = new HashSet<ErrorDefinition>();
            foreach (IDataValue errorDefValue in errorsDefinition) {
               // Each entry must be an ERROR-typed definition; a duplicate definition is dropped
               // if ErrorDefinition treats the two as equal.
               errors.Add(FromErrorDefinition(errorDefValue));
            }

            return new MethodDefinition(methodId, inputDef, outputDef, errors);
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataOperationInfoError),
                        ex);
         }
      }

      /// <summary>
      /// Convert the <c>IDataValue</c> to <c>StructValue</c>.
      /// </summary>
      /// <param name="value">Value that needs to be converted into a <c>StructValue</c>.</param>
      /// <param name="expectedStructName">Name of the expected structure type.</param>
      /// <returns><c>StructValue</c> created from the
      /// <c>IDataValue</c>.</returns>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      /// <seealso cref="evteto.vapi.data.StructValue"/>
      private static StructValue
      ToStruct(IDataValue value,
               string expectedStructName) {
         // Runs before the name check, so a null or non-struct value gets a type error rather than
         // a NullReferenceException.
         if (!(value is StructValue)) {
            throw new IntrospectionException(RuntimeMessages.VapiIntrospectionDataStructTypeError,
                                             expectedStructName, GetValueName(value));
         }

         StructValue returnValue = value as StructValue;
         // The struct name must match exactly, with case counted; a reply of the right shape but
         // another name is rejected.
         if (!expectedStructName.Equals(returnValue.Name)) {
            throw new IntrospectionException(RuntimeMessages.VapiIntrospectionDataStructNameError,
                                             expectedStructName, returnValue.Name);
         }

         return returnValue;
      }

      /// <summary>
      /// Utility method to return a string name for the IDataValue object.
      /// </summary>
      /// <param name="value"><c>IDataObject</c> whos string value is needed.</param>
      /// <returns>Returns the name of the passed value.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      private static string GetValueName(IDataValue value) {
         // Gives "null" for a null value so error messages can still name what was received.
         return value != null ? value.GetDataType().ToString() : "null";
      }

      /// <summary>
      /// Utility method to convert from <c>IDataValue</c> to
      /// <c>InterfaceIdentifier</c> given that the
      /// <c>IDataValue</c> represents a <c>InterfaceIdentifier</c>.
      /// </summary>
      /// <param name="value"><c>IDataValue</c> that need to be converted
      /// into <c>InterfaceIdentifier</c>.
      /// </param>
      /// <returns>Instance of <c>InterfaceIdentifier</c> created
      /// from the passed <c>IDataValue</c> object.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      private static InterfaceIdentifier FromServiceId(IDataValue value) {
         if (!(value is StringValue)) {
            throw new IntrospectionException(RuntimeMessages.VapiIntrospectionDataServiceIdError,
                                             GetValueName(value));
         }

         StringValue interfaceIdValue = value as StringValue;

         return new InterfaceIdentifier(interfaceIdValue.Value);
      }

      /// <summary>
      /// Utility method to convert from <c>IDataValue</c> to
      /// <c>MethodIdentifier</c> given that the
      /// <c>IDataValue</c> represents just the method name.
      /// </summary>
      /// <param name="value"><c>IDataValue</c> that need to be converted
      /// into <c>MethodIdentifier</c>.
      /// </param>
      /// <param name="interfaceId">Identifier for the service.</param>
      /// <returns>Instance of <c>MethodIdentifier</c> created
      /// from the passed <c>IDataValue</c> object.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      /// <seealso cref="evteto.vapi.core.MethodIdentifier"/>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      private static MethodIdentifier
      FromOperationId(IDataValue value,
                      InterfaceIdentifier interfaceId) {
         if (!(value is StringValue)) {
            throw new IntrospectionException(RuntimeMessages.VapiIntrospectionDataOperationIdError,
                                             GetValueName(value));
         }

         StringValue idValue = value as StringValue;

         return new MethodIdentifier(interfaceId, idValue.Value);
      }

      /// <summary>
      /// Utility method to return the value of a field from a struct
      /// value element in a <c>IDataValue</c> object.
      /// </summary>
      /// <param name="operationInfo">Non-null <c>StructValue</c> containing the
      /// required field definition.</param>
      /// <param name="fieldName">Name of field to be returned.</param>
      /// <returns>Returns <c>DataDefinition</c> created from the 
      /// field's <c>IDataValue</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.StructValue"/>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      private static DataDefinition
      GetOperationInfoDefinitionField(StructValue operationInfo,
                                      string fieldName) {
         try {
            DataDefinition definition =
               FromDataDefinition(operationInfo.GetFieldValue(fieldName));

            // References are resolved once per top-level input or output definition, after the
            // whole tree has been built, so a reference can point at a struct defined anywhere in
            // that tree.
            StructRefDefinition.ResolveReferences(definition);

            return definition;
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataOperationInfoDefError,
                                                  fieldName),
                        ex);
         }
      }

      /// <summary>
      /// Utility method to convert <c>IDataValue</c> object to
      /// <c>DataDefinition</c> object.
      /// </summary>
      /// <param name="value"><c>IDataValue</c> object to be converted.</param>
      /// <returns>Returns <c>DataDefinition</c> created from the 
      /// passed <c>IDataValue</c> object.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      private static DataDefinition FromDataDefinition(IDataValue value) {
         try {
            return FromDataDefinitionImpl(value);
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataDefError),
                        ex);
         }
      }

      /// <summary>
      /// Utility method to convert <c>IDataValue</c> object to
      /// <c>DataDefinition</c> object.
      /// </summary>
      /// <param name="value"><c>IDataValue</c> object to be converted.</param>
      /// <returns>Returns <c>DataDefinition</c> created from the 
      /// passed <c>IDataValue</c> object.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      private static DataDefinition FromDataDefinitionImpl(IDataValue value) {
         // Only these type strings are accepted, with case counted; any other value ends in the
         // unknown-type exception below.
         StructValue dataDef = ToStruct(value, DATA_DEFINITION_NAME);

         string type = dataDef.GetString(DATA_DEFINITION_FIELD_TYPE);

         if (DATA_TYPE_VOID.Equals(type)) {
            return VoidDefinition.Instance;
         }
         else if (DATA_TYPE_LONG.Equals(type)) {
            return IntegerDefinition.Instance;
         }
         else if (DATA_TYPE_DOUBLE.Equals(type)) {
            return DoubleDefinition.Instance;
         }
         else if (DATA_TYPE_BOOLEAN.Equals(type)) {
            return BooleanDefinition.Instance;
         }
         else if (DATA_TYPE_BINARY.Equals(type)) {
            return BlobDefinition.Instance;
         }
         else if (DATA_TYPE_STRING.Equals(type)) {
            return StringDefinition.Instance;
         }
         else if (DATA_TYPE_OPAQUE.Equals(type)) {
            return OpaqueDefinition.Instance;
         }
         else if (DATA_TYPE_SECRET.Equals(type)) {
            return SecretDefinition.Instance;
         }
         else if (DATA_TYPE_DYNAMIC_STRUCTURE.Equals(type)) {
            return DynamicStructDefinition.Instance;
         }
         else if (DATA_TYPE_ANY_ERROR.Equals(type)) {
            return AnyErrorDefinition.Instance;
         }
         else if (DATA_TYPE_OPTIONAL.Equals(type)) {
            // Element definitions recurse through FromDataDefinition, so nested lists and
            // optionals of any depth are handled, and each level adds its own wrapping exception.
            return new OptionalDefinition(GetElementDefinition(dataDef));
         }
         else if (DATA_TYPE_LIST.Equals(type)) {
            return new ListDefinition(GetElementDefinition(dataDef));
         }
         else if (DATA_TYPE_ERROR.Equals(type) || DATA_TYPE_STRUCTURE.Equals(type)) {
            // ERROR and STRUCTURE share one layout, a name plus fields, and differ only in the
            // definition class built.
            string name = GetDataDefinitionName(dataDef);
            Dictionary<string, DataDefinition> fields = GetDataDefinitionFields(dataDef, type);

            if (DATA_TYPE_ERROR.Equals(type)) {
               return new ErrorDefinition(name, fields);
            }
            return new StructDefinition(name, fields);
         }
         else if (DATA_TYPE_STRUCTURE_REF.Equals(type)) {
            // Only the name is kept here; it is linked to the real struct later by
            // ResolveReferences.
            return new StructRefDefinition(GetDataDefinitionName(dataDef));
         }

         throw new IntrospectionException(RuntimeMessages.VapiIntrospectionDataUnknownDataTypeValue,
                                          type);
      }

      /// <summary>
      /// Utility method to return <c>DataDefinition</c> for the element
      /// of a <c>ListDefinition</c> or <c>OptionalDefinition</c>.
      /// </summary>
      /// <param name="dataDef"><c>DataDefinition</c> instance.</param>
      /// <returns><c>DataDefinition</c> of the element corresponding
      /// to <c>ListDefinition</c> or <c>OptionalDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.StructValue"/>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      private static DataDefinition GetElementDefinition(StructValue dataDef) {
         try {
            // An absent element definition makes the optional's read fail, and that is reported as
            // an element error.
            return FromDataDefinition(
               dataDef.GetOptional(DATA_DEFINITION_FIELD_ELEMENT_DEF).GetStruct());
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataDefElementError),
                        ex);
         }
      }

      /// <summary>
      /// Utility method to return name for a <c>StructDefinition</c>
      /// or <c>ErrorDefinition</c> represented by
      /// a <c>DataDefinition</c>.
      /// </summary>
      /// <param name="structValue"><c>StructValue</c> corresponding to
      /// <c>DataDefinition</c>.</param>
      /// <returns>String name for the given struct definition.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.StructValue"/>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      /// <seealso cref="evteto.vapi.data.StructDefinition"/>
      /// <seealso cref="evteto.vapi.data.ErrorDefinition"/>
      private static string GetDataDefinitionName(StructValue structValue) {
         try {
            return structValue.GetOptional(DATA_DEFINITION_FIELD_NAME).GetString();
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataDefNameError),
                        ex);
         }
      }

      /// <summary>
      /// Utility method to return fields for a <c>StructDefinition</c>
      /// or <c>ErrorDefinition</c> represented by a
      /// <c>DataDefinition</c>.
      /// </summary>
      /// <param name="structValue"><c>DataDefinition</c> for which the
      /// fields need to be returned.</param>
      /// <param name="typeName">Data definition type name.</param>
      /// <returns><c>Dictionary&lt;string, DataDefinition&gt;</c> containing
      /// definitions of all the fields.
      /// </returns>
      /// <exception cref="evteto.vapi.provider.introspection.IntrospectionException">
      /// If there is an error while fetching the fields.</exception>
      /// <seealso cref="evteto.vapi.data.StructValue"/>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      private static Dictionary<string, DataDefinition>
      GetDataDefinitionFields(StructValue structValue,
                              string typeName) {
         ListValue fieldsValue;
         try {
            // The fields entry is optional in the wire data, but a structure or error without it
            // is rejected here.
            fieldsValue = structValue.GetOptional(DATA_DEFINITION_FIELD_FIELDS).GetList();
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataDefFieldsError),
                        ex);
         }

         Dictionary<string, DataDefinition> fields = new Dictionary<string, DataDefinition>();
         foreach (IDataValue fieldDataValue in fieldsValue) {
            // The dictionary is filled in place; the ref keyword does not matter because the
            // reference is never reassigned.
            AddDataDefinitionFieldsEntry(ref fields, fieldDataValue);
         }

         return fields;
      }

      /// <summary>
      /// Utility method to add the fields to the fields
      /// <c>Dictionary&lt;string, DataDefinition&gt;</c>.
      /// </summary>
      /// <param name="fields">Fields.</param>
      /// <param name="fieldDataValue">Field data value to be added.</param>
      /// <seealso cref="evteto.vapi.data.DataDefinition"/>
      private static void AddDataDefinitionFieldsEntry(ref Dictionary<string, DataDefinition> fields,
                                                       IDataValue fieldDataValue) {
         try {
            StructValue entry = ToStruct(fieldDataValue, DATA_DEF_FIELDS_MAP_ENTRY_NAME);
            string key = entry.GetString(MAP_KEY_FIELD);
            StructValue value = entry.GetStruct(MAP_VALUE_FIELD);

            DataDefinition definition = FromDataDefinition(value);
            // Dictionary.Add throws on a repeated field name, so a duplicate key fails the whole
            // definition rather than overwriting.
            fields.Add(key, definition);
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataDefFieldsEntryError),
                        ex);
         }
      }

      /// <summary>
      /// Utility method to return errors for an
      /// operation represented by a <c>StructValue</c>.
      /// </summary>
      /// <param name="operationInfo"><c>StructValue</c> containing
      /// the operation errors.</param>
      /// <returns>Returns <c>ListValue</c> containing
      /// value of field <c>OPERATION_INFO_FIELD_ERRORDEF</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.StructValue"/>
      private static ListValue GetErrorsFromOperationInfo(StructValue operationInfo) {
         return operationInfo.GetList(OPERATION_INFO_FIELD_ERRORDEF);
      }

      /// <summary>
      /// Utility method to convert <c>IDataValue</c> object to
      /// <c>ErrorDefinition</c> object.
      /// </summary>
      /// <param name="value"><c>IDataValue</c> object to be converted.</param>
      /// <returns>Returns <c>ErrorDefinition</c> created from the 
      /// passed <c>IDataValue</c> object.
      /// </returns>
      /// <seealso cref="evteto.vapi.data.IDataValue"/>
      /// <seealso cref="evteto.vapi.data.ErrorDefinition"/>
      private static ErrorDefinition FromErrorDefinition(IDataValue value) {
         try {
            StructValue errorDef = ToStruct(value, DATA_DEFINITION_NAME);

            string type = errorDef.GetString(DATA_DEFINITION_FIELD_TYPE);
            // An error list may only hold ERROR definitions; a STRUCTURE here is rejected even
            // though it has the same layout.
            if (!DATA_TYPE_ERROR.Equals(type)) {
               throw new IntrospectionException(RuntimeMessages.VapiIntrospectionDataOperationInfoErrorDefInvalidType,
                                                type);
            }

            string name = GetDataDefinitionName(errorDef);
            Dictionary<string, DataDefinition> fields = GetDataDefinitionFields(errorDef, type);

            ErrorDefinition error = new ErrorDefinition(name, fields);
            // Each error definition is resolved on its own, so its references can only reach
            // structs inside that error.
            StructRefDefinition.ResolveReferences(error);
            return error;
         }
         catch (Exception ex) {
            throw new IntrospectionException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiIntrospectionDataOperationInfoErrorDefError),
                        ex);
         }
      }
   }
}
