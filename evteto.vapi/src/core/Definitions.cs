/*
 * Holds immutable descriptions of what a provider offers: its identifier and checksum, an
 * interface with its set of method identifiers, and a method with its input, output and error
 * definitions. Each constructor requires the identifier and copies any set it is given into a new
 * HashSet, turning null into an empty set. Equals compares every part, sets by content; the
 * interface and method hash codes use the identifier alone, which keeps them consistent with
 * Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.data;

namespace evteto.vapi.core {
   /// <summary>
   /// Identifies a provider and the checksum of its interfaces.
   /// </summary>
   public sealed class ProviderDefinition {
      public ProviderDefinition(string identifier, string checksum) {
         if (identifier == null) {
            throw new ArgumentNullException("identifier");
         }
         Identifier = identifier;
         Checksum = checksum;
      }

      public string Identifier { get; private set; }
      public string Checksum { get; private set; }

      public override bool Equals(object obj) {
         var other = obj as ProviderDefinition;
         // Checksum may be null; string == treats two nulls as equal, matching the 0 GetHashCode
         // uses for a null checksum.
         return other != null && other.Identifier == Identifier && other.Checksum == Checksum;
      }

      public override int GetHashCode() {
         // Example: identifier hash h and a null checksum give h * 31; overflow wraps in the
         // default unchecked arithmetic.
         return Identifier.GetHashCode() * 31 + (Checksum == null ? 0 : Checksum.GetHashCode());
      }

      public override string ToString() {
         // A null checksum prints as empty parentheses, e.g. "p ()".
         return Identifier + " (" + Checksum + ")";
      }
   }

   /// <summary>
   /// An interface and the methods it offers.
   /// </summary>
   public sealed class InterfaceDefinition {
      public InterfaceDefinition(InterfaceIdentifier id, ISet<MethodIdentifier> methodIds) {
         if (id == null) {
            throw new ArgumentNullException("id");
         }
         Identifier = id;
         // The copy keeps later changes to the caller's set out of this definition; duplicates
         // under MethodIdentifier.Equals collapse to one entry.
         MethodIdentifiers = methodIds == null ? new HashSet<MethodIdentifier>() : new HashSet<MethodIdentifier>(methodIds);
      }

      public InterfaceIdentifier Identifier { get; private set; }
      public ISet<MethodIdentifier> MethodIdentifiers { get; private set; }

      public override bool Equals(object obj) {
         var other = obj as InterfaceDefinition;
         // Sets compare by content and ignore order.
         return other != null && other.Identifier.Equals(Identifier) && other.MethodIdentifiers.SetEquals(MethodIdentifiers);
      }

      public override int GetHashCode() {
         return Identifier.GetHashCode();
      }

      public override string ToString() {
         // Shows only method names, e.g. "svc [get, list]", in the set's enumeration order.
         return Identifier + " [" + string.Join(", ", MethodIdentifiers.Select(m => m.MethodName)) + "]";
      }
   }

   /// <summary>
   /// A method with the definitions of its input, output and errors.
   /// </summary>
   public sealed class MethodDefinition {
      public MethodDefinition(MethodIdentifier id, DataDefinition input, DataDefinition output,
                              ISet<ErrorDefinition> errorDefinitions) {
         if (id == null) {
            throw new ArgumentNullException("id");
         }
         Identifier = id;
         InputDefinition = input;
         OutputDefinition = output;
         ErrorDefinitions = errorDefinitions == null ? new HashSet<ErrorDefinition>() : new HashSet<ErrorDefinition>(errorDefinitions);
      }

      public MethodIdentifier Identifier { get; private set; }
      public DataDefinition InputDefinition { get; private set; }
      public DataDefinition OutputDefinition { get; private set; }
      public ISet<ErrorDefinition> ErrorDefinitions { get; private set; }

      /// <summary>
      /// Returns the declared error of that name, or null.
      /// </summary>
      public ErrorDefinition GetErrorDefinition(string errorName) {
         // Linear search; if two errors share a name, the one enumerated first is returned, and
         // HashSet order is unspecified.
         return ErrorDefinitions.FirstOrDefault(e => e.Name == errorName);
      }

      public override bool Equals(object obj) {
         var other = obj as MethodDefinition;
         // Static object.Equals is used for input and output, so two nulls are equal and a null on
         // one side does not throw.
         return other != null && other.Identifier.Equals(Identifier)
            && Equals(other.InputDefinition, InputDefinition) && Equals(other.OutputDefinition, OutputDefinition)
            && other.ErrorDefinitions.SetEquals(ErrorDefinitions);
      }

      public override int GetHashCode() {
         return Identifier.GetHashCode();
      }

      public override string ToString() {
         // Null input or output print as empty text.
         return Identifier + "(" + InputDefinition + ") -> " + OutputDefinition;
      }
   }
}
