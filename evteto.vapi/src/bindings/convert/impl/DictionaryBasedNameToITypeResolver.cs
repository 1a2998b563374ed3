using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.bindings.type;
using evteto.vapi.util;

namespace evteto.vapi.bindings.convert.impl {
   /**
   * A name to {@link Type} resolver that uses a dictionary to store the mapping.
   */
   public class DictionaryBasedNameToITypeResolver : INameToITypeResolver {
      private readonly IReadOnlyDictionary<string, StructType> typeMap;

      /**
      * Standard errors defined in the std.errors package.
      */
      public static readonly IReadOnlyDictionary<string, StructType> STANDARD_ERRORS;

      /// <summary>
      /// Collects every canonical struct type once, then keeps only those whose name starts with
      /// the standard errors prefix.
      /// </summary>
      static DictionaryBasedNameToITypeResolver() {
         Dictionary<string, StructType> stdTypes = new Dictionary<string, StructType>();
         StructTypeUtil.PopulateCanonicalNameToStructTypeMap(stdTypes);

         Dictionary<string, StructType> errs = new Dictionary<string, StructType>();
         foreach(KeyValuePair<string, StructType> item in stdTypes) {
            if(item.Key.StartsWith("com.evteto.vapi.std.errors")) {
               errs.Add(item.Key, item.Value);
            }
         }
         STANDARD_ERRORS = errs;
      }

      /**
      * Initialize this instance with the given type map.
      *
      * @param typeMap The type map to be used for resolving the types.
      */
      public DictionaryBasedNameToITypeResolver(IReadOnlyDictionary<string, StructType> typeMap) {
         if(typeMap == null) {
            throw new ArgumentNullException();
         }
         this.typeMap = typeMap;
      }

      public IType Resolve(string name) {
         // An unknown or null name yields null, which callers treat as unresolved rather than as
         // an error.
         if(name==null || !typeMap.ContainsKey(name)) {
            return null;
         }
         // Only a name that is present in the map but blank reaches this check and throws.
         if(name.Trim() == string.Empty) {
            throw new ArgumentException("Argument value is empty or white space.", "name");
         }
         return typeMap[name];
      }

      /**
      * Provides a new composite map containing the standard errors
      * along with any errors found in the passed in set.
      */
      public static IDictionary<string, StructType> AugmentWithStandardErrors(ISet<ErrorType> typeSet) {
         if(typeSet == null || !typeSet.Any()) {
            // With no extra errors, the shared standard map itself is returned, not a copy.
            return (IDictionary<string, StructType>) STANDARD_ERRORS;
         }

         IDictionary<string, StructType> composite = new Dictionary<string, StructType>();
         composite = composite.Concat(STANDARD_ERRORS).ToDictionary(x => x.Key, x => x.Value);
         foreach(KeyValuePair<string, StructType> item in ToDictionary(typeSet)) {
            // Provider errors overwrite a standard error of the same name.
            composite[item.Key] = item.Value;
         }
         return composite;
      }

      private static IDictionary<string, StructType> ToDictionary(ISet<ErrorType> typeSet) {
         IDictionary<string, StructType> lookup = new Dictionary<string, StructType>();
         foreach(ErrorType item in typeSet) {
            // Keyed by the error type's name; a later type with the same name replaces an earlier
            // one.
            lookup[item.Name] = item;
         }
         return lookup;
      }

   }
}
