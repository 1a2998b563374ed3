using System;
using System.Collections.Generic;
using System.Linq;

namespace evteto.vapi.data {
   /// <summary>
   /// Checks a tagged union inside a structure: the value of the discriminant field selects
   /// which of the union's fields must be set, and every other union field must be left unset.
   /// </summary>
   public sealed class UnionValidator : ConstraintValidator {
      /// <summary>
      /// A field that belongs to one case of the union. An optional case field may still be
      /// left unset when its case is selected.
      /// </summary>
      public sealed class FieldData {
         public FieldData(string fieldName, bool isOptional) {
            if (fieldName == null) {
               throw new ArgumentNullException("fieldName");
            }
            FieldName = fieldName;
            IsOptional = isOptional;
         }

         public string FieldName { get; private set; }
         public bool IsOptional { get; private set; }
      }

      private readonly string discriminant;
      private readonly Dictionary<string, List<FieldData>> caseFields;
      private readonly HashSet<string> allUnionFields;

      public UnionValidator(string discriminant, Dictionary<string, List<FieldData>> caseFields) {
         if (discriminant == null) {
            throw new ArgumentNullException("discriminant");
         }
         if (caseFields == null) {
            throw new ArgumentNullException("caseFields");
         }
         this.discriminant = discriminant;
         this.caseFields = caseFields;
         allUnionFields = new HashSet<string>(caseFields.Values.SelectMany(l => l).Select(f => f.FieldName));
      }

      public void Validate(IDataValue dataValue) {
         var structValue = dataValue as StructValue;
         if (structValue == null) {
            // Nothing to check when there is no structure; the type checks report that case.
            return;
         }
         string tag = GetTag(structValue);
         List<FieldData> selected;
         if (tag == null || !caseFields.TryGetValue(tag, out selected)) {
            selected = new List<FieldData>();
         }
         var selectedNames = new HashSet<string>(selected.Select(f => f.FieldName));
         foreach (var field in selected) {
            if (!field.IsOptional && !IsSet(structValue, field.FieldName)) {
               throw new ConstraintValidationException(
                  "Field '{0}' of structure '{1}' must be set when '{2}' is '{3}'.",
                  field.FieldName, structValue.Name, discriminant, tag);
            }
         }
         foreach (var name in allUnionFields) {
            if (!selectedNames.Contains(name) && IsSet(structValue, name)) {
               throw new ConstraintValidationException(
                  "Field '{0}' of structure '{1}' must not be set when '{2}' is '{3}'.",
                  name, structValue.Name, discriminant, tag ?? "unset");
            }
         }
      }

      private string GetTag(StructValue structValue) {
         if (!structValue.HasField(discriminant)) {
            return null;
         }
         IDataValue value = structValue.GetFieldValue(discriminant);
         if (value is OptionalValue) {
            value = ((OptionalValue)value).Value;
         }
         var str = value as StringValue;
         return str == null ? null : str.Value;
      }

      private static bool IsSet(StructValue structValue, string field) {
         if (!structValue.HasField(field)) {
            return false;
         }
         IDataValue value = structValue.GetFieldValue(field);
         if (value == null) {
            return false;
         }
         var optional = value as OptionalValue;
         return optional == null || optional.IsSet;
      }
   }

   /// <summary>
   /// Raised when a data value breaks a constraint of its type.
   /// </summary>
   public class ConstraintValidationException : CoreException {
      public ConstraintValidationException(string messageTemplate, params string[] args)
         : base(messageTemplate, args) {
      }

      public ConstraintValidationException(Message message) : base(message) {
      }

      public ConstraintValidationException(Message message, Exception cause) : base(message, cause) {
      }

      /// <summary>
      /// Carries every problem found; the exception message is the first of them.
      /// </summary>
      public ConstraintValidationException(List<Message> messages) : base(messages) {
      }
   }
}
