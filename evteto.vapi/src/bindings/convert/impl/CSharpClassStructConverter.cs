using System;
using System.Reflection;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.convert;
using evteto.vapi.data;
using evteto.vapi.message;
using evteto.vapi.util;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert.impl {
    public sealed class CSharpClassStructConverter
        : IUniTypeConverter<StructValue, StructType>
    {
        private static readonly Logger logger = Logger.GetLogger(typeof(CSharpClassStructConverter));

        /// <summary>
        /// When true, ToValue omits optional fields whose binding value is null instead of passing
        /// the null on for conversion.
        /// </summary>
        private readonly bool skipUnsetOptionalFields;

        public CSharpClassStructConverter(bool skipUnsetOptionalFields) {
            this.skipUnsetOptionalFields = skipUnsetOptionalFields;
        }

        public CSharpClassStructConverter()
            : this(false) {}

        /// <summary>
        /// A new binding instance is created and filled one declared field at a time. Each field's
        /// target C# type is taken from its getter's return type, and the field is written through
        /// its setter.
        /// </summary>
        public B FromValue<B>(StructValue value, StructType type, ITypeConverter converter) {
            IStructure bindingStruct = CreateStructInstance(type);
            // The adapter is built for B around the new instance, so the declared binding class
            // must itself be a B or construction fails.
            var bindingBean = Activator.CreateInstance(typeof(CSharpBeanAdapter<B>), new object[]{bindingStruct})
                as CSharpBeanAdapter<B>;
            foreach (var field in type.FieldNames) {
                IType fieldType = type.GetField(field);
                IDataValue fieldValue = null;
                // A field absent from the incoming struct is passed on as a null value, leaving
                // its handling to the converter.
                if (value.HasField(field)) {
                    fieldValue = value.GetFieldValue(field);
                }
                try {
                    // The getter name is "Get" plus the field name in camel case. For example,
                    // host_name becomes GetHostName, and "type" maps to Get_Type; that getter's
                    // return type drives the conversion.
                    var methodType = bindingBean.GetFieldType(field);
                    var bindingFieldValue = RefUtil.CallGenericMethod(converter, "ConvertToCSharp",
                            new Type[] { methodType },
                            new object[] { fieldValue, fieldType });
                    bindingBean.SetField(field, bindingFieldValue);
                } catch(Exception e) {
                    throw new ConverterException(
                        MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterFromvalueStructFieldError, field, type.Name), e);
                }
            }

            return bindingBean.GetBean();
        }

        public IDataValue ToValue(object binding, StructType type, ITypeConverter converter) {
            IStructure bindingBean = ConvertUtil.NarrowType<IStructure>(binding);
            // This throws unless the declared binding class can be assigned to the runtime type of
            // the given binding.
            CheckStructBinding(type, bindingBean.GetType());
            var beanAdapter = Activator.CreateInstance(typeof(CSharpBeanAdapter<object>), new object[]{bindingBean})
                as CSharpBeanAdapter<object>;
            var structValue = new StructValue(type.Name);
            foreach (var field in type.FieldNames) {
                var bindingFieldValue = beanAdapter.GetField<object>(field);
                var fieldType = type.GetField(field);
                // A null from the getter is accepted only for OptionalType fields; any other null
                // field throws at once.
                if (bindingFieldValue == null) {
                    if (!(fieldType is OptionalType)) {
                        throw new ConverterException(
                            MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterTovalueStructFieldMissing, field, type.Name));
                    }
                    // Without this flag, a null optional field is still converted and set, so the
                    // struct carries an explicit unset value.
                    if (skipUnsetOptionalFields) {
                        continue;
                    }
                }

                try {
                    IDataValue dataValue = converter.ConvertToVapi(
                            bindingFieldValue, fieldType);
                    structValue.SetField(field, dataValue);
                } catch(Exception e) {
                    throw new ConverterException(
                                MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterTovalueStructFieldError, field, type.Name), e);
                }
            }
            return structValue;
        }

        /// <summary>
        /// The binding class needs a public parameterless constructor; a failure is logged and
        /// rethrown as a ConverterException.
        /// </summary>
        private static IStructure CreateStructInstance(StructType type) {
            Type bindingClass = GetBindingType(type);
            try {
                return Activator.CreateInstance(bindingClass) as IStructure;
            } catch (Exception e) {
                var cex = new ConverterException(
                    MessageFactory.GetMessage(RuntimeMessages.VapiBindingsStructbindingStructCtorError, type.Name, bindingClass.FullName), e);
                logger.Error(cex);
                throw cex;
            }
        }

        private static void CheckStructBinding(StructType type, Type istructType) {
            var bindingClass = GetBindingType(type);
            if (!istructType.GetTypeInfo().IsAssignableFrom(bindingClass)) {
                throw new ConverterException(
                        RuntimeMessages.VapiBindingsStructbindingUnexpectedBindingClass, bindingClass.FullName, type.Name, istructType.FullName);
            }
        }

        /// <summary>
        /// The type's BindingType must implement IStructure, otherwise it is treated as
        /// inconsistent type info, logged and rejected.
        /// </summary>
        private static Type GetBindingType(StructType structType) {
            if (!typeof(IStructure).GetTypeInfo().IsAssignableFrom(structType.BindingType)) {
                var cex = new ConverterException(RuntimeMessages.VapiBindingsStructbindingInconsistentTypeInfo, structType.BindingType.FullName);
                logger.Error(cex);
                throw cex;
            }
            return structType.BindingType;
        }
    }
}
