namespace evteto.vapi.protocol.common.json {
   using System.Collections.Generic;
   using Newtonsoft.Json.Linq;

   /**
    * Serialisation support via a defined JObject format.
    * Custom converters for specific types can be registered.
    */

   public interface IJsonSerializer {

      /**
       * Add custom converters for specific types.
       * @param converters custom type converters
       *
       * @see IJsonConverter
       */
      void RegisterConverters(IEnumerable<IJsonConverter> converters);

      /// <summary>
      /// Builds a T from a dictionary that has already been parsed.
      /// </summary>
      T ConvertToType<T>(IDictionary<string, object> dictionary);
      T ConvertToType<T>(object obj);
      T Deserialize<T>(string input);
      string Serialize(object obj);
      /// <summary>
      /// Serializes without the custom converters registered through RegisterConverters.
      /// </summary>
      string DefaultSerialize(object obj);
      /// <summary>
      /// Parses the input into a JObject for inspection when no target type is known.
      /// </summary>
      JObject DeserializeObject(string input);
   }
}
