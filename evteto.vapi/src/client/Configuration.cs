using System;
using System.Collections.Generic;
using evteto.vapi.bindings;

namespace evteto.vapi.client {
   /// <summary>
   /// Named properties that configure an API client and its protocol connections, for
   /// example "http.client.config" or "vapi.stub.config". Build instances with Builder.
   /// </summary>
   public sealed class Configuration {
      private readonly Dictionary<string, object> properties;

      private Configuration(Dictionary<string, object> properties) {
         this.properties = new Dictionary<string, object>(properties);
      }

      /// <summary>
      /// Returns the property, or default(T) when it is absent or of another type.
      /// </summary>
      public T GetProperty<T>(string name) {
         object value;
         if (name != null && properties.TryGetValue(name, out value) && value is T) {
            return (T)value;
         }
         return default(T);
      }

      public ICollection<string> GetPropertyNames() {
         return new List<string>(properties.Keys);
      }

      /// <summary>
      /// Collects properties; a builder made from a configuration starts with its properties.
      /// </summary>
      public sealed class Builder {
         private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

         public Builder() {
         }

         public Builder(Configuration config) {
            if (config != null) {
               foreach (var entry in config.properties) {
                  properties[entry.Key] = entry.Value;
               }
            }
         }

         /// <summary>
         /// Registers a property; a later registration under the same name replaces it.
         /// </summary>
         public Builder Register(string name, object value) {
            if (name == null) {
               throw new ArgumentNullException("name");
            }
            properties[name] = value;
            return this;
         }

         public Configuration Build() {
            return new Configuration(properties);
         }
      }
   }

   /// <summary>
   /// A client that creates stubs for services.
   /// </summary>
   public interface IApiClient : StubCreator {
   }
}
