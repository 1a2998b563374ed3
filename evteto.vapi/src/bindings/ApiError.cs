using System;
using evteto.vapi.data;

namespace evteto.vapi.bindings {
   /// <summary>
   /// Base of all errors a service can report. An error is an exception that is also a
   /// structure, so it converts to and from an ErrorValue.
   /// </summary>
   public abstract class ApiError : Exception, IStructure {
      protected ApiError() {
      }

      protected ApiError(string message) : base(message) {
      }

      protected ApiError(string message, Exception cause) : base(message, cause) {
      }

      public abstract StructValue _GetDataValue();

      public abstract bool _HasTypeNameOf<T>() where T : IStructure;

      public abstract T _ConvertTo<T>() where T : IStructure;
   }

   /// <summary>
   /// Marker of service interfaces; stubs are created for interfaces deriving from it.
   /// </summary>
   public interface IService {
   }

   /// <summary>
   /// Base of generated enumeration classes. A value is identified by its name, so values not
   /// known to the client still round-trip.
   /// </summary>
   public abstract class ApiEnumeration<T> {
      protected ApiEnumeration(string name) {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      /// <summary>
      /// The wire name of the value.
      /// </summary>
      public string Name { get; private set; }

      /// <summary>
      /// Builds the name-to-value lookup the generated ValueOf methods use.
      /// </summary>
      protected static System.Collections.Generic.Dictionary<string, E> BuildNameMap<E>(E[] values)
         where E : ApiEnumeration<E> {
         var map = new System.Collections.Generic.Dictionary<string, E>();
         foreach (var value in values) {
            map.Add(value.Name, value);
         }
         return map;
      }

      public override bool Equals(object obj) {
         var other = obj as ApiEnumeration<T>;
         return other != null && other.GetType() == GetType() && other.Name == Name;
      }

      public override int GetHashCode() {
         return Name.GetHashCode();
      }

      public override string ToString() {
         return Name;
      }
   }
}
