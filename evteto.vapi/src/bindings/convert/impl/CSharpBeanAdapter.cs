using System;
using System.Linq;
using System.Reflection;
using System.Text;

using evteto.vapi.message;
using evteto.vapi.util;

namespace evteto.vapi.bindings.convert.impl
{
    /// <summary>
    /// Wraps a binding object and reaches its fields through Get and Set methods named after the
    /// wire field names.
    /// </summary>
    public class CSharpBeanAdapter<T>
    {
        private static readonly Logger logger = Logger.GetLogger(typeof(CSharpBeanAdapter<T>));

        private readonly T bean;

        public CSharpBeanAdapter(T bean) {
            this.bean = bean;
        }

        /**
         * Returns the C# POCo bean.
         *
         * @return The bean.
         */
        public T GetBean() {
            return bean;
        }

        /**
         * Gets the value of the given field from the bean.
         *
         * @param <U> The type of the field being accessed.
         * @param fieldName The name of the field to get the value for.
         * @return The type U value of the field.
         * @throws ConverterException If there is any error accessing the field.
         */
        public U GetField<U>(String fieldName) {
            var getterName = GetGetterName(fieldName);
            var beanClass = bean.GetType();
            // Lookup is by name only, so an overloaded getter would make GetMethod throw an
            // ambiguity error.
            var getterMethodInfo = beanClass.GetTypeInfo().GetMethod(getterName);
            if (getterMethodInfo == null) {
                var cex = new ConverterException(RuntimeMessages.VapiBindingsStructbindingStructMissingGetter, getterName, beanClass.FullName);
                logger.Error(cex);
                throw cex;
            }

            try {
                // The cast to U runs inside the try, so a wrong U is reported as a getter error
                // too.
                return (U)getterMethodInfo.Invoke(bean, null);
            } catch(Exception e) {
                var cex = new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsStructbindingStructGetterError, getterName, beanClass.FullName), e);
                logger.Error(cex);
                throw cex;
            }
        }

        /**
         * Gets the type of the given field from the bean.
         *
         * @param fieldName The name of the field to get the value for.
         * @return The type U of the field.
         * @throws ConverterException If there is any error accessing the field.
         */
        public System.Type GetFieldType(String fieldName) {
            String getterName = GetGetterName(fieldName);
            var beanClass = bean.GetType();
            var getterMethodInfo = beanClass.GetTypeInfo().GetMethod(getterName);
            if (getterMethodInfo == null) {
                var cex = new ConverterException(RuntimeMessages.VapiBindingsStructbindingStructMissingGetter, getterName, beanClass.FullName);
                logger.Error(cex);
                throw cex;
            }

            return getterMethodInfo.ReturnType;
        }

        /**
         * Sets the value of the given field on the bean.
         *
         * @param fieldName The field to set.
         * @param fieldValue Value for the field.
         * @param <U> Type of the field being set.
         * @throws ConverterException If there is any error setting the field.
         */
        public void SetField<U>(String fieldName, U fieldValue) {
            var beanClass = bean.GetType();
            var setterName = GetSetterName(fieldName);
            var setterMethod = beanClass.GetTypeInfo().GetMethod(setterName);
            if (setterMethod == null) {
                var cex = new ConverterException(RuntimeMessages.VapiBindingsStructbindingStructMissingSetter, setterName, beanClass.FullName);
                logger.Error(cex);
                throw cex;
            }
            try {
                setterMethod.Invoke(bean, new object[] { fieldValue });
            } catch(Exception e) {
                // Unlike the getter paths, this failure is not logged before it is thrown.
                String valueClass = (fieldValue != null) ? fieldValue.GetType().FullName : "null";
                var cex = new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsStructbindingStructSetFieldError, setterName, beanClass.FullName, valueClass), e);
                throw cex;
            }
        }

        /**
         * Capitalizes the first character of the string.
         *
         * @param s String
         * @return String
         */
        private static string Capitalize(String s) {
            if (s == null || s.Length < 1) {
                return s;
            }
            char firstCh = s[0];
            if (char.IsUpper(firstCh)) {
                return s;
            }
            // Only the first character changes; for example "vmId" becomes "VmId".
            return char.ToUpper(firstCh) + s.Substring(1);
        }

        /// <summary>
        /// Example: "power_state" becomes "PowerState"; an empty token from a double underscore
        /// adds nothing, so "a__b" becomes "AB".
        /// </summary>
        public static string UnderscoreToCamelCase(String s) {
            if (s == null || s.Length < 1) {
                return s;
            }

            String[] tokens = s.Split('_');
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (var p in tokens) {
                sb.Append(Capitalize(p));
            }
            return sb.ToString();
        }

        /**
         * Gets the setter name for the given field name.
         *
         * @param fieldName Name of the field to get the setter for.
         * @return Name of the setter method.
         */
        public static string GetSetterName(string fieldName) {
            return "Set" + UnderscoreToCamelCase(fieldName);
        }

        /**
         * Gets the getter name for the given field name.
         *
         * @param fieldName Name of the type for which the getter should be created.
         * @return Name of the getter method.
         */
        public static string GetGetterName(String fieldName) {
            // A field named type in any casing maps to Get_Type, presumably to avoid clashing with
            // GetType; setters have no such exception.
            if ("type".Equals(fieldName, StringComparison.CurrentCultureIgnoreCase)) {
                return "Get_Type";
            } else {
                return "Get" + UnderscoreToCamelCase(fieldName);
            }
        }
    }
}
