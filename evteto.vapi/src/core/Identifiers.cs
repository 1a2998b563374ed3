/*
 * Provides name-based identifiers for interfaces and methods. A MethodIdentifier holds its
 * InterfaceIdentifier, so two methods are equal only when both the interface names and the method
 * names match as ordinal, case-sensitive strings.
 */
using System;

namespace evteto.vapi.core {
   /// <summary>
   /// Identifies an interface (a service) by its name.
   /// </summary>
   public sealed class InterfaceIdentifier {
      public InterfaceIdentifier(string name) {
         // Empty and whitespace-only names are rejected too, all with ArgumentNullException.
         if (string.IsNullOrWhiteSpace(name)) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      public string Name { get; private set; }

      public override bool Equals(object obj) {
         var other = obj as InterfaceIdentifier;
         return other != null && other.Name == Name;
      }

      public override int GetHashCode() {
         return Name.GetHashCode();
      }

      public override string ToString() {
         return Name;
      }
   }

   /// <summary>
   /// Identifies a method (an operation) of an interface.
   /// </summary>
   public sealed class MethodIdentifier {
      public MethodIdentifier(InterfaceIdentifier interfaceId, string methodName) {
         if (interfaceId == null) {
            throw new ArgumentNullException("interfaceId");
         }
         if (string.IsNullOrWhiteSpace(methodName)) {
            throw new ArgumentNullException("methodName");
         }
         InterfaceId = interfaceId;
         MethodName = methodName;
      }

      /// <summary>
      /// An invalid interface name fails inside InterfaceIdentifier, so the exception names "name"
      /// rather than "interfaceName".
      /// </summary>
      public MethodIdentifier(string interfaceName, string methodName)
         : this(new InterfaceIdentifier(interfaceName), methodName) {
      }

      public InterfaceIdentifier InterfaceId { get; private set; }

      public string MethodName { get; private set; }

      /// <summary>
      /// The full name, "interface.method".
      /// </summary>
      public string FullyQualifiedName {
         // Example: interface "a.b" and method "c" give "a.b.c"; the text alone does not show
         // where the interface name ends.
         get { return InterfaceId.Name + "." + MethodName; }
      }

      public override bool Equals(object obj) {
         var other = obj as MethodIdentifier;
         return other != null && other.InterfaceId.Equals(InterfaceId) && other.MethodName == MethodName;
      }

      public override int GetHashCode() {
         // Example: interface hash 2 and method hash 5 give 2 * 31 + 5 = 67.
         return InterfaceId.GetHashCode() * 31 + MethodName.GetHashCode();
      }

      public override string ToString() {
         return FullyQualifiedName;
      }
   }
}
