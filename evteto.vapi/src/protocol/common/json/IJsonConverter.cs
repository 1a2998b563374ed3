namespace evteto.vapi.protocol.common.json {
   using System;
   using System.Collections.Generic;

   /**
    * This is the base json converter interface that all Converter classes should implement.
    * It defines support for De/Serialization based on the supported types.
    */
   public interface IJsonConverter {
      /// <summary>
      /// Rebuilds an object of the given type from a parsed JSON dictionary. The serializer is
      /// passed in for nested values.
      /// </summary>
      object Deserialize(IDictionary<string, object> dictionary, Type type, IJsonSerializer serializer);
      IDictionary<string, object> Serialize(object obj, IJsonSerializer serializer);
      /// <summary>
      /// The serializer uses this converter only for the types listed here.
      /// </summary>
      IEnumerable<Type> SupportedTypes {
         get;
      }
   }
}
