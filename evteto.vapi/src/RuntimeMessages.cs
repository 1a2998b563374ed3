namespace evteto.vapi {
    using System;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class RuntimeMessages {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal RuntimeMessages() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("evteto.vapi.RuntimeMessages", typeof(RuntimeMessages).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Structure binding class '{0}' reports type information that does not match its binding type.
        /// </summary>
        internal static string VapiBindingsStructbindingInconsistentTypeInfo {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingInconsistentTypeInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot create an instance of structure '{0}' with binding class '{1}'.
        /// </summary>
        internal static string VapiBindingsStructbindingStructCtorError {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingStructCtorError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Getter '{0}' of binding class '{1}' failed.
        /// </summary>
        internal static string VapiBindingsStructbindingStructGetterError {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingStructGetterError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Getter '{0}' is missing from binding class '{1}'.
        /// </summary>
        internal static string VapiBindingsStructbindingStructMissingGetter {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingStructMissingGetter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setter '{0}' is missing from binding class '{1}'.
        /// </summary>
        internal static string VapiBindingsStructbindingStructMissingSetter {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingStructMissingSetter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setter '{0}' of binding class '{1}' failed for a value of class '{2}'.
        /// </summary>
        internal static string VapiBindingsStructbindingStructSetFieldError {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingStructSetFieldError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Binding class '{0}' of structure '{1}' does not match the expected class '{2}'.
        /// </summary>
        internal static string VapiBindingsStructbindingUnexpectedBindingClass {
            get {
                return ResourceManager.GetString("VapiBindingsStructbindingUnexpectedBindingClass", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': a leap second is allowed only at 23:59:60 UTC.
        /// </summary>
        internal static string VapiBindingsTypeConverterDatetimeDeserializeSecondLeapInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeConverterDatetimeDeserializeSecondLeapInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the time zone hour is out of range.
        /// </summary>
        internal static string VapiBindingsTypeConverterDatetimeDeserializeTimezoneHourInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeConverterDatetimeDeserializeTimezoneHourInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the time zone is invalid.
        /// </summary>
        internal static string VapiBindingsTypeConverterDatetimeDeserializeTimezoneInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeConverterDatetimeDeserializeTimezoneInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the time zone minute is out of range.
        /// </summary>
        internal static string VapiBindingsTypeConverterDatetimeDeserializeTimezoneMinuteInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeConverterDatetimeDeserializeTimezoneMinuteInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the day is out of range.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeDayInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeDayInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the hour is out of range.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeHourInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeHourInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': it does not match the pattern '{1}'.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeInvalidFormat {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeInvalidFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': {1}.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeInvalidTime {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeInvalidTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the minute is out of range.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeMinuteInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeMinuteInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the month is out of range.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeMonthInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeMonthInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': the second is out of range.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeSecondInvalid {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeSecondInvalid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid date-time '{0}': years before year 1 are not supported.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeDeserializeYearBc {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeDeserializeYearBc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot serialize date-time '{0}': years before year 1 are not supported.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeSerializeYearBc {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeSerializeYearBc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot serialize date-time '{0}': years after 9999 are not supported.
        /// </summary>
        internal static string VapiBindingsTypeconverterDatetimeSerializeYearTooBig {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterDatetimeSerializeYearTooBig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Class '{0}' is not a valid enumeration binding class.
        /// </summary>
        internal static string VapiBindingsTypeconverterEnumInvalidBindingClass {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterEnumInvalidBindingClass", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enumeration binding class '{0}' cannot convert the value '{1}'.
        /// </summary>
        internal static string VapiBindingsTypeconverterEnumValueofError {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterEnumValueofError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot convert field '{0}' of structure '{1}' from its data value.
        /// </summary>
        internal static string VapiBindingsTypeconverterFromvalueStructFieldError {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterFromvalueStructFieldError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot convert a data value without a type.
        /// </summary>
        internal static string VapiBindingsTypeconverterFromvalueTypeMissing {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterFromvalueTypeMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot convert a missing data value to a required type.
        /// </summary>
        internal static string VapiBindingsTypeconverterFromvalueValueMissing {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterFromvalueValueMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The map holds the same key more than once.
        /// </summary>
        internal static string VapiBindingsTypeconverterMapDuplicateElement {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterMapDuplicateElement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A map entry is not a structure with key and value fields.
        /// </summary>
        internal static string VapiBindingsTypeconverterMapUnexpectedKeyValueEntry {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterMapUnexpectedKeyValueEntry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The set holds the same element more than once.
        /// </summary>
        internal static string VapiBindingsTypeconverterSetDuplicateElement {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterSetDuplicateElement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot convert field '{0}' of structure '{1}' to a data value.
        /// </summary>
        internal static string VapiBindingsTypeconverterTovalueStructFieldError {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterTovalueStructFieldError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field '{0}' of structure '{1}' is missing.
        /// </summary>
        internal static string VapiBindingsTypeconverterTovalueStructFieldMissing {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterTovalueStructFieldMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot convert an object to a data value without a type.
        /// </summary>
        internal static string VapiBindingsTypeconverterTovalueTypeMissing {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterTovalueTypeMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid URI '{0}'.
        /// </summary>
        internal static string VapiBindingsTypeconverterUriInvalidFormat {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterUriInvalidFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A void type expects null, but got an object of class '{0}'.
        /// </summary>
        internal static string VapiBindingsTypeconverterVoiddefExpectNull {
            get {
                return ResourceManager.GetString("VapiBindingsTypeconverterVoiddefExpectNull", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the element definition of a data definition.
        /// </summary>
        internal static string VapiIntrospectionDataDefElementError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataDefElementError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read a data definition.
        /// </summary>
        internal static string VapiIntrospectionDataDefError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataDefError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read a field entry of a data definition.
        /// </summary>
        internal static string VapiIntrospectionDataDefFieldsEntryError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataDefFieldsEntryError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the fields of a data definition.
        /// </summary>
        internal static string VapiIntrospectionDataDefFieldsError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataDefFieldsError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the name of a data definition.
        /// </summary>
        internal static string VapiIntrospectionDataDefNameError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataDefNameError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected a string operation identifier but got {0}.
        /// </summary>
        internal static string VapiIntrospectionDataOperationIdError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataOperationIdError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the '{0}' definition of the operation information.
        /// </summary>
        internal static string VapiIntrospectionDataOperationInfoDefError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataOperationInfoDefError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the operation information.
        /// </summary>
        internal static string VapiIntrospectionDataOperationInfoError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataOperationInfoError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read an error definition of the operation information.
        /// </summary>
        internal static string VapiIntrospectionDataOperationInfoErrorDefError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataOperationInfoErrorDefError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An error definition has type '{0}' where ERROR is expected.
        /// </summary>
        internal static string VapiIntrospectionDataOperationInfoErrorDefInvalidType {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataOperationInfoErrorDefInvalidType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the provider information.
        /// </summary>
        internal static string VapiIntrospectionDataProviderInfoError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataProviderInfoError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected a string service identifier but got {0}.
        /// </summary>
        internal static string VapiIntrospectionDataServiceIdError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataServiceIdError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected a list of service identifiers but got {0}.
        /// </summary>
        internal static string VapiIntrospectionDataServiceIdListError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataServiceIdListError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read the service information.
        /// </summary>
        internal static string VapiIntrospectionDataServiceInfoError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataServiceInfoError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected structure '{0}' but got '{1}'.
        /// </summary>
        internal static string VapiIntrospectionDataStructNameError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataStructNameError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected structure '{0}' but got a value of type {1}.
        /// </summary>
        internal static string VapiIntrospectionDataStructTypeError {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataStructTypeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown data definition type '{0}'.
        /// </summary>
        internal static string VapiIntrospectionDataUnknownDataTypeValue {
            get {
                return ResourceManager.GetString("VapiIntrospectionDataUnknownDataTypeValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot deserialize the JSON message: {0}.
        /// </summary>
        internal static string VapiJsonDeserializeIoerror {
            get {
                return ResourceManager.GetString("VapiJsonDeserializeIoerror", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot serialize the JSON message: {0}.
        /// </summary>
        internal static string VapiJsonSerializeIoerror {
            get {
                return ResourceManager.GetString("VapiJsonSerializeIoerror", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot canonicalize the JSON message for signing.
        /// </summary>
        internal static string VapiSignatureCanonicalization {
            get {
                return ResourceManager.GetString("VapiSignatureCanonicalization", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot serialize the security context for the JSON message.
        /// </summary>
        internal static string VapiSignatureSerialization {
            get {
                return ResourceManager.GetString("VapiSignatureSerialization", resourceCulture);
            }
        }
    }
}
