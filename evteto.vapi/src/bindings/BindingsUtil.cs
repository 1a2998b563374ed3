/*
 * Static helpers that route binding structures through a shared type converter, turning them into
 * generic data values so that equality, hashing and text come from those values. They also convert
 * one structure binding to another and read a binding class's structure type. ExtractBindingType
 * is the common step: it creates an instance of a static binding class and asks it for its type.
 * HasTypeNameOf, ConvertTo and other callers use that step to learn the schema of a target class.
 */
using System;
using System.Linq;
using System.Reflection;
using evteto.vapi.bindings;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.exception;

namespace evteto.vapi.bindings
{
   /**
    * Utility class for programming model classes. This class has only static methods to support
    * miscellaneous bindings library capabilities which are not specific to certain programming model
    * classes.
    */
   public sealed class BindingsUtil
   {
      /// <summary>
      /// One default converter is shared by every static method except ConvertTo, which takes its
      /// own or builds one.
      /// </summary>
      private static readonly ITypeConverter converter = new TypeConverter();


      public static IDataValue ToDataValue(Object obj, IType idlType)
      {
         return converter.ConvertToVapi(obj, idlType);
      }

      /// <summary>
      /// Two structures are equal only when they have the same runtime type and their converted
      /// data values are equal. A null left side throws, and the same reference is equal without
      /// any conversion.
      /// </summary>
      public static Boolean AreEqual(IStaticStructure leftStruct, Object rightStruct)
      {
         if (leftStruct == null)
         {
            throw new NullReferenceException("leftStruct");
         }
         if (leftStruct == rightStruct)
         {
            return true;
         }
         if (rightStruct == null)
         {
            return false;
         }
         if (leftStruct.GetType() != rightStruct.GetType())
         {
            return false;
         }

         // Each side is converted with the structure type it reports itself, so field-by-field
         // comparison is left to the data value's Equals.
         IDataValue leftStructVal = converter.ConvertToVapi(leftStruct, leftStruct._GetType());
         IDataValue rightStructVal = converter.ConvertToVapi((IStaticStructure)rightStruct,
              ((IStaticStructure)rightStruct)._GetType());

         return leftStructVal.Equals(rightStructVal);
      }


      /// <summary>
      /// Hashes the same converted data value that AreEqual compares, so structures that are equal
      /// there also get equal hash codes.
      /// </summary>
      public static int ComputeHashCode(IStaticStructure istruct)
      {
         if (istruct == null) throw new NullReferenceException("istruct");
         IDataValue structValue = converter.ConvertToVapi(istruct, istruct._GetType());
         return structValue.GetHashCode();
      }


      /// <summary>
      /// Both arguments must be non-null; the text is that of the data value converted from istruct
      /// with its own binding type.
      /// </summary>
      public static string ConvertToString(IStaticStructure istruct, StructValue structValue)
      {
         if (istruct == null) throw new NullReferenceException("istruct");
         if (structValue == null) throw new NullReferenceException("structValue");

         IDataValue convertedStructValue = converter.ConvertToVapi(istruct, istruct._GetType());

         return convertedStructValue.ToString();
      }

      /// <summary>
      /// Checks whether the value's structure name matches the name declared by binding class T.
      /// For example, if T's type is named "x.Foo" and structValue.Name is "x.Foo", the result is
      /// true. A dynamic T always gives false, and any other non-static T throws.
      /// </summary>
      public static Boolean HasTypeNameOf<T>(StructValue structValue) where T : IStructure
      {
         if (structValue == null) throw new ArgumentNullException();
         Type targetType = typeof(T);
         if (typeof(IDynamicStructure).GetTypeInfo().IsAssignableFrom(targetType)) return false;
         if (!(typeof(IStaticStructure).GetTypeInfo().IsAssignableFrom(targetType))) throw new System.ArgumentException(string.Format("Unknown structure binding class '{0}'.", targetType.FullName));
         StructType structType = ExtractBindingType(targetType);
         return structType.Name.Equals(structValue.Name);
      }

      public static T ConvertTo<T>(IStructure istruct) where T : IStructure
      {
         return ConvertTo<T>(istruct, null);
      }

      /// <summary>
      /// The converter parameter hides the static field, so the shared converter is never used
      /// here.
      /// </summary>
      public static T ConvertTo<T>(IStructure istruct, ITypeConverter converter) where T : IStructure
      {
         if (istruct == null) throw new System.ArgumentNullException();
         Type targetType = typeof(T);

         // Only the exact IDynamicStructure interface selects this branch; the source's struct
         // value is wrapped as is, together with the given converter, which may be null.
         if (typeof(IDynamicStructure) == targetType)
         {
            return (T)(IDynamicStructure)new DynamicStructureImpl(istruct._GetDataValue(), converter);
         }
         else if (typeof(IStaticStructure).GetTypeInfo().IsAssignableFrom(targetType))
         {
            IType type = ExtractBindingType(targetType);
            // When no converter is given, one is built with the sparse flag set only when the
            // source is a dynamic structure.
            if (converter == null)
            {
               Boolean sparse = istruct is IDynamicStructure;
               converter = new TypeConverter(sparse);
            }
            return converter.ConvertToCSharp<T>(istruct._GetDataValue(), type);
         }
         else
         {
            throw new System.ArgumentException("Unknown structure type " + targetType.FullName);
         }
      }

      /// <summary>
      /// Needs a public parameterless constructor on targetType, because the type information is
      /// read from a fresh instance.
      /// </summary>
      public static StructType ExtractBindingType(Type targetType)
      {
         if (targetType == null) throw new ArgumentNullException();
         StructType type = null;
         try
         {
            // If the instance is not an IStaticStructure, the cast gives null and the next call
            // fails. That failure, like any failure in construction, is rethrown as
            // ArgumentException with the cause attached.
            IStaticStructure constant = Activator.CreateInstance(targetType) as IStaticStructure;
            type = constant._GetType();
         }
         catch (Exception exp)
         {
            throw new ArgumentException("Can not extract type information from non-binding object.", exp);
         }
         if (type == null)
         {
            throw new ArgumentException(String.Format("Structure binding class '{0}' provides no type information.",
                 targetType.FullName));
         }
         return type;
      }
   }
}
