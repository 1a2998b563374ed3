/*
 * Produces a canonical JSON string for signing. The message is parsed, and every object is rebuilt
 * with its keys sorted by ordinal comparison, while arrays keep their element order. The object
 * and array walkers call each other, so nesting of any depth is handled. The result is serialized
 * through the one serializer configured in the constructor. That serializer writes doubles in a
 * fixed exponent notation and dates with a single format string, so equal content always yields
 * equal text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using evteto.vapi.bindings.convert;
using evteto.vapi.protocol.common.json;

namespace evteto.vapi.dsig.json {
    public sealed class JsonCanonicalizer : ICanonicalizer {

        private static readonly Message CANONICALIZATION_ERROR =
                   MessageFactory.GetMessage(RuntimeMessages.VapiSignatureCanonicalization);

        /// <summary>
        /// Registered for double only. It turns each double into mantissa-exponent text using the
        /// invariant culture, so the output does not depend on the machine's locale.
        /// </summary>
        private sealed class DecimalConverter : IJsonConverter {
            /// <summary>
            /// Holds the formatted number as a relative Uri string while satisfying the IDictionary
            /// return type that IJsonConverter.Serialize declares.
            /// </summary>
            private class CustomString : Uri, IDictionary<string, System.Object> {

                public CustomString(string str) : base(str, UriKind.Relative) {
                }
                public void Add(string key, object value) {
                    throw new NotImplementedException();
                }

                public bool ContainsKey(string key) {
                    throw new NotImplementedException();
                }

                public ICollection<string> Keys {
                    get { throw new NotImplementedException(); }
                }

                public bool Remove(string key) {
                    throw new NotImplementedException();
                }

                public bool TryGetValue(string key, out object value) {
                    throw new NotImplementedException();
                }

                public ICollection<object> Values {
                    get { throw new NotImplementedException(); }
                }

                public object this[string key] {
                    get {
                        throw new NotImplementedException();
                    }
                    set {
                        throw new NotImplementedException();
                    }
                }

                public void Add(KeyValuePair<string, object> item) {
                    throw new NotImplementedException();
                }

                public void Clear() {
                    throw new NotImplementedException();
                }

                public bool Contains(KeyValuePair<string, object> item) {
                    throw new NotImplementedException();
                }

                public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex) {
                    throw new NotImplementedException();
                }

                public int Count {
                    get { throw new NotImplementedException(); }
                }

                public bool IsReadOnly {
                    get { throw new NotImplementedException(); }
                }

                public bool Remove(KeyValuePair<string, object> item) {
                    throw new NotImplementedException();
                }

                public IEnumerator<KeyValuePair<string, object>> GetEnumerator() {
                    throw new NotImplementedException();
                }

                System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                    throw new NotImplementedException();
                }
            }


            public IDictionary<string, System.Object> Serialize(object value, IJsonSerializer serializer) {
                // The unboxing cast needs a boxed double, which matches the single type listed in
                // SupportedTypes.
                var doubleValue = (double)value;
                // JSON has no text for Infinity or NaN, so such values are rejected rather than
                // written as a non-standard token.
                if (double.IsInfinity(doubleValue) || double.IsNaN(doubleValue)) {
                    throw new ArgumentOutOfRangeException(
                      "JSON does not permit numeric values that cannot be represented as sequences of digits (such as Infinity and NaN)");
                }
                // One mantissa digit before the point, at least one after it, and a signed
                // exponent only when negative. For example, 100 gives "1.0E2", 1.5 gives "1.5E0"
                // and 0.00123 gives "1.23E-3".
                var s = doubleValue.ToString("0.0############################E0", System.Globalization.CultureInfo.InvariantCulture);
                return new CustomString(s);
            }
            public System.Object Deserialize(IDictionary<string, System.Object> dictionary, Type type, IJsonSerializer serializer) {
                throw new InvalidOperationException("We only serialize.");
            }
            /// <summary>
            /// A new list is built on each read, and it names double as the only type this
            /// converter handles.
            /// </summary>
            public IEnumerable<Type> SupportedTypes {
                get {
                    var supportedTypes = new List<Type>();
                    supportedTypes.Add(typeof(double));
                    return supportedTypes;
                }
            }
        }

        private NewtonsoftJsonSerializer jsSerializer = null;

        /// <summary>
        /// The converter and the date format are set once here, before any canonicalization call,
        /// and all later calls share them through jsSerializer.
        /// </summary>
        public JsonCanonicalizer() {
            jsSerializer = new NewtonsoftJsonSerializer();
            jsSerializer.RegisterConverters(new IJsonConverter[] { new DecimalConverter() });
            jsSerializer.SetDateFormatString(Constants.DATETIME_FORMATTER_STRING);
        }

        public string AsCanonicalString(string message) {
            // Null, empty and whitespace-only input are all rejected with ArgumentNullException
            // before parsing.
            if (String.IsNullOrWhiteSpace(message)) {
                throw new ArgumentNullException("message", "message can not be null or empty.");
            }
            JObject messageObj = jsSerializer.DeserializeObject(message);
            object messageCanonicalizedObj = messageObj;
            // Only the top-level value is dispatched here. Anything that is neither a JObject nor
            // a JArray is serialized exactly as parsed.
            if (IsJObject(messageObj)) {
                messageCanonicalizedObj = CanonicalizeJsonObject(messageObj);
            } else if (IsJArray(messageObj)) {
                messageCanonicalizedObj = CanonicalizeJsonArray(messageObj);
            }
            return SerializeToString(messageCanonicalizedObj);
        }

        private IDictionary<string, object> CanonicalizeJsonObject(dynamic json) {
            // Ordinal ordering compares character codes, so keys "b", "A" and "a" come out as "A",
            // "a", "b" regardless of culture.
            var tosort = new SortedDictionary<string, object>(StringComparer.Ordinal);
            JObject jsonobj = json as JObject;
            if (jsonobj != null) {
                // Converting to a dictionary turns scalar values into plain CLR values, while
                // nested objects and arrays stay as JObject and JArray. That is why each value is
                // tested and recursed into below.
                dynamic deserialize = jsonobj.ToObject<Dictionary<string, object>>();
                foreach (var jsonkeyvalue in deserialize) {
                    dynamic keyvalue = jsonkeyvalue;

                    // The loop variable is dynamic, so Key and Value are read through reflection
                    // on the pair's runtime type.
                    dynamic key = keyvalue.GetType().GetProperty("Key").GetValue(keyvalue, null);
                    dynamic value = keyvalue.GetType().GetProperty("Value").GetValue(keyvalue, null);
                    if (IsJObject(value)) {
                        tosort.Add(key, CanonicalizeJsonObject(value));
                    } else if (IsJArray(value)) {
                        tosort.Add(key, CanonicalizeJsonArray(value));
                    } else {
                        tosort.Add(key, value);
                    }
                }
            }
            return tosort;
        }

        private IList<Object> CanonicalizeJsonArray(dynamic json) {
            // Element order is kept because order in a JSON array carries meaning; only object
            // keys get sorted.
            List<Object> tosort = new List<Object>();
            dynamic jsonarr = json;
            // Iterating the array yields its tokens. Nested objects and arrays are recursed into,
            // and every other token is added unchanged.
            foreach (var jsonToken in jsonarr) {
                dynamic jsondyn = jsonToken;
                if (IsJObject(jsondyn)) {
                    tosort.Add(CanonicalizeJsonObject(jsondyn));
                } else if (IsJArray(jsondyn)) {
                    tosort.Add(CanonicalizeJsonArray(jsondyn));
                } else {
                    tosort.Add(jsondyn);
                }
            }
            return tosort;
        }

        private String SerializeToString(Object canonicalizedForm) {
            return jsSerializer.Serialize(canonicalizedForm);
        }

        private static bool IsJObject(Object obj) {
            // The test is an exact type match, so an instance of a type derived from JObject would
            // not count and would be added unchanged.
            return obj != null && typeof(JObject).Equals(obj.GetType());
        }

        private static bool IsJArray(Object obj) {
            return obj != null && typeof(JArray).Equals(obj.GetType());
        }
    }
}
