/*
 * Wraps a structure value that has no compiled binding class and lets callers read and write its
 * fields as C# values by name. Each access picks a schema type from the requested C# type, checks
 * it against the field's data kind, and lets the converter translate. Conversion to a typed
 * binding, type-name checks and equality all go through the wrapped StructValue, which holds all
 * of this object's state.
 */
using System;
using System.Linq;
using System.Reflection;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.exception;

namespace evteto.vapi.bindings
{
   /**
    * This class abstracts a vAPI structure value, which can be used when the client doesn't have metadata available for
    * a specific structure types. Instances of this class are returned in this case from structure valued ({@code
    * DataValue}) objects.      
    */
   public class DynamicStructureImpl : IDynamicStructure
   {
      /// <summary>
      /// The wrapped value is kept, not copied; SetField changes it in place, so anyone else
      /// holding it sees the changes.
      /// </summary>
      private readonly StructValue strValue;
      /// <summary>
      /// The converter is not null-checked here; the one-argument constructor always supplies a
      /// default TypeConverter.
      /// </summary>
      private readonly ITypeConverter converter;

      public DynamicStructureImpl(StructValue strValue) : this(strValue, new TypeConverter())
      {

      }

      public DynamicStructureImpl(StructValue strValue, ITypeConverter converter)
      {
         if (strValue == null) throw new ArgumentNullException();
         this.strValue = strValue;
         this.converter = converter;
      }

      /// <summary>
      /// Reads a field as T. The C# type must match the field's data kind exactly; for example, an
      /// INTEGER field read as int throws, and only Int64 is accepted.
      /// </summary>
      public T GetField<T>(String fieldName)
      {
         Type targetCsharpType = typeof(T);
         IDataValue targetData = strValue.GetFieldValue(fieldName);
         // This runs before the kind check, so an unsupported T throws here even if the field's
         // kind would not be checked below.
         IType targetType = FindTargetType(targetCsharpType);
         // Kinds not listed here, such as lists or optionals, get no check and go straight to the
         // converter.
         switch (targetData.GetDataType())
         {
            case DataType.BINARY:
               ValidateTargetClass(typeof(byte[]), targetCsharpType);
               break;
            case DataType.BOOLEAN:
               ValidateTargetClass(typeof(bool), targetCsharpType);
               break;
            case DataType.DOUBLE:
               ValidateTargetClass(typeof(double), targetCsharpType);
               break;
            case DataType.INTEGER:
               ValidateTargetClass(typeof(Int64), targetCsharpType);
               break;

            case DataType.SECRET:
               ValidateTargetClass(typeof(char[]), targetCsharpType);
               break;

            case DataType.STRING:
               ValidateTargetClass(typeof(string), targetCsharpType);
               break;

            case DataType.STRUCTURE:
               // Any IStructure passes this check, but FindTargetType above accepts only static
               // bindings, so a structure field can only be read as a static binding class.
               if (!typeof(IStructure).GetTypeInfo().IsAssignableFrom(targetCsharpType))
               {
                  throw new Exception("Inappropriate target class");
               }
               break;
         }
         return converter.ConvertToCSharp<T>(targetData, targetType);
      }

      /// <summary>
      /// The schema type comes from T, not from the field's current value, so the new value is
      /// converted to whatever kind T maps to and then stored in place.
      /// </summary>
      public void SetField<T>(String fieldName, T newValue)
      {
         IType targetType = FindTargetType(typeof(T));
         IDataValue dataValue = converter.ConvertToVapi(newValue, targetType);
         strValue.SetField(fieldName, dataValue);
      }

      public StructValue _GetDataValue()
      {
         return strValue;
      }

      public Boolean _HasTypeNameOf<T>() where T : IStructure
      {
         return BindingsUtil.HasTypeNameOf<T>(strValue);
      }

      /// <summary>
      /// The converter handed on comes from this instance's converter; BindingsUtil only builds its
      /// own when it receives null.
      /// </summary>
      public T _ConvertTo<T>() where T : IStructure
      {
         return BindingsUtil.ConvertTo<T>(this, converter.ReusableThis());
      }

      private void ValidateTargetClass(Type expected, Type actual)
      {
         if (expected != actual)
         {
            throw new Exception("Inappropriate target type");
         }
      }

      /// <summary>
      /// Maps a C# type to a schema type by exact match, except for static bindings. For a static
      /// binding, any class assignable to IStaticStructure is resolved by instantiating it through
      /// ExtractBindingType.
      /// </summary>
      private IType FindTargetType(Type valueClass)
      {
         if (valueClass == typeof(byte[]))
         {
            return new BinaryType();
         }
         else if (valueClass == typeof(bool))
         {
            return new BooleanType();
         }
         else if (valueClass == typeof(double))
         {
            return new DoubleType();
         }
         else if (valueClass == typeof(Int64))
         {
            return new IntegerType();
         }
         else if (valueClass == typeof(char[]))
         {
            return new SecretType();
         }
         else if (typeof(IStaticStructure).GetTypeInfo().IsAssignableFrom(valueClass))
         {
            return BindingsUtil.ExtractBindingType(valueClass);
         }
         else if (valueClass == typeof(string))
         {
            return new StringType();
         }
         else
         {
            throw new Exception("Unsupported static type class: " + valueClass);
         }
      }

      /// <summary>
      /// Equal to any IDynamicStructure whose underlying struct value is equal, whatever its
      /// concrete class; GetHashCode below uses the same value to stay consistent.
      /// </summary>
      public override Boolean Equals(Object obj)
      {
         if (obj is IDynamicStructure)
         {
            return strValue.Equals((obj as IDynamicStructure)._GetDataValue());
         }
         return false;
      }

      public override int GetHashCode()
      {
         return strValue.GetHashCode();
      }

      public override String ToString()
      {
         return strValue.ToString();
      }
   }
}
