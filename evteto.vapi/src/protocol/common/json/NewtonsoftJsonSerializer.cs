using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace evteto.vapi.protocol.common.json {
   /// <summary>
   /// IJsonSerializer over Newtonsoft.Json. Registered IJsonConverter instances write their types
   /// as the dictionaries they return and read them from parsed dictionaries. JSON is parsed into
   /// plain objects: IDictionary&lt;string, object&gt; for objects, List&lt;object&gt; for arrays, and
   /// long, double, bool, string or null for scalars. Date-like strings stay strings.
   /// </summary>
   public sealed class NewtonsoftJsonSerializer : IJsonSerializer {
      private readonly List<IJsonConverter> converters = new List<IJsonConverter>();
      private string dateFormatString;

      public void RegisterConverters(IEnumerable<IJsonConverter> newConverters) {
         if (newConverters == null) {
            throw new ArgumentNullException("converters");
         }
         converters.AddRange(newConverters);
      }

      /// <summary>
      /// Format used for DateTime values written by Serialize.
      /// </summary>
      public void SetDateFormatString(string format) {
         dateFormatString = format;
      }

      public T ConvertToType<T>(IDictionary<string, object> dictionary) {
         return ConvertToType<T>((object)dictionary);
      }

      /// <summary>
      /// Converts a parsed value: a dictionary goes through the converter registered for T; a value
      /// that already is a T is returned as it is; scalars are changed with the invariant culture;
      /// anything else is rebuilt through Newtonsoft.
      /// </summary>
      public T ConvertToType<T>(object obj) {
         if (obj == null) {
            return default(T);
         }
         var dictionary = obj as IDictionary<string, object>;
         if (dictionary != null) {
            IJsonConverter converter = FindConverter(typeof(T));
            if (converter != null) {
               return (T)converter.Deserialize(dictionary, typeof(T), this);
            }
         }
         if (obj is T) {
            return (T)obj;
         }
         if (obj is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(T))) {
            return (T)Convert.ChangeType(obj, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
         }
         return JToken.FromObject(obj).ToObject<T>();
      }

      /// <summary>
      /// With a converter registered for T the text is parsed into plain objects first and handed
      /// to it; otherwise Newtonsoft reads T directly, which gives JObject/JArray for object.
      /// </summary>
      public T Deserialize<T>(string input) {
         if (FindConverter(typeof(T)) != null) {
            return ConvertToType<T>(ToPlain(Parse(input)));
         }
         using (var reader = CreateReader(input)) {
            return JsonSerializer.Create(CreateSettings(false)).Deserialize<T>(reader);
         }
      }

      public string Serialize(object obj) {
         return JsonConvert.SerializeObject(obj, CreateSettings(true));
      }

      public string DefaultSerialize(object obj) {
         return JsonConvert.SerializeObject(obj, CreateSettings(false));
      }

      public JObject DeserializeObject(string input) {
         return Parse(input) as JObject;
      }

      private static JsonTextReader CreateReader(string input) {
         return new JsonTextReader(new StringReader(input)) {
            DateParseHandling = DateParseHandling.None,
            FloatParseHandling = FloatParseHandling.Double
         };
      }

      private static JToken Parse(string input) {
         if (input == null) {
            throw new ArgumentNullException("input");
         }
         using (var reader = CreateReader(input)) {
            return JToken.ReadFrom(reader);
         }
      }

      private static object ToPlain(JToken token) {
         switch (token.Type) {
            case JTokenType.Object:
               var dict = new Dictionary<string, object>();
               foreach (var property in ((JObject)token).Properties()) {
                  dict[property.Name] = ToPlain(property.Value);
               }
               return dict;
            case JTokenType.Array:
               return token.Children().Select(ToPlain).ToList();
            case JTokenType.Null:
            case JTokenType.Undefined:
               return null;
            default:
               return ((JValue)token).Value;
         }
      }

      private IJsonConverter FindConverter(Type type) {
         foreach (var converter in converters) {
            if (converter.SupportedTypes.Any(t => t.IsAssignableFrom(type))) {
               return converter;
            }
         }
         return null;
      }

      private JsonSerializerSettings CreateSettings(bool withConverters) {
         var settings = new JsonSerializerSettings {
            DateParseHandling = DateParseHandling.None
         };
         if (dateFormatString != null) {
            settings.DateFormatString = dateFormatString;
         }
         if (withConverters && converters.Count > 0) {
            settings.Converters.Add(new ConverterAdapter(this));
         }
         return settings;
      }

      /// <summary>
      /// Writes values of the registered types through their IJsonConverter. A converter may
      /// return a Uri in place of a dictionary to have its text written as a raw JSON token.
      /// </summary>
      private sealed class ConverterAdapter : JsonConverter {
         private readonly NewtonsoftJsonSerializer owner;

         public ConverterAdapter(NewtonsoftJsonSerializer owner) {
            this.owner = owner;
         }

         public override bool CanRead {
            get { return false; }
         }

         public override bool CanConvert(Type objectType) {
            return owner.converters.Any(c => c.SupportedTypes.Any(t => t.IsAssignableFrom(objectType)));
         }

         public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            IJsonConverter converter = owner.FindConverter(value.GetType());
            IDictionary<string, object> result = converter.Serialize(value, owner);
            if (result is Uri) {
               writer.WriteRawValue(((Uri)result).OriginalString);
            } else if (result == null) {
               writer.WriteNull();
            } else {
               writer.WriteStartObject();
               foreach (var entry in result) {
                  writer.WritePropertyName(entry.Key);
                  serializer.Serialize(writer, entry.Value);
               }
               writer.WriteEndObject();
            }
         }

         public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            throw new NotSupportedException();
         }
      }
   }
}
