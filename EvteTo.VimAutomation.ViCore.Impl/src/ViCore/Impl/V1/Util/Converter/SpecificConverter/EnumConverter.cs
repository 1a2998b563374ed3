using System;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.Data;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.SpecificConverter
{
   /// <summary>
   /// Converter class that converts EvteTo.VimAutomation.ViCore.Types.V1 enum to string literals.
   /// ENUM , STRING pairs are defined in EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.Data.EnumTransformationData.
   /// </summary>
   internal static class EnumConverter
   {
      /// <summary>
      /// Converts enums to corresponding literal string.
      /// </summary>
      /// <param name="input">
      /// The input enum.
      /// Enum type must be defined as a key in EnumTransformationData.MappingDictionary, 
      /// otherwise the conversion will use <see langword="Enum"/>.ToString() as conversion result.
      /// </param>
      /// <returns>Converted literal string.</returns>
      /// <exception cref="System.ArgumentException" />.
      /// <exception cref="System.InvalidOperationException" />
      internal static String Convert(Enum input)
      {
         if (input == null)
         {
            throw new ArgumentException("Please provide value the enum parameter.");
         }

         String result;

         Type enumType = input.GetType();

         //This is a special case we do not want to support. 
         if (enumType == typeof(VMVersion))
         {
            throw new ArgumentException("VMVersion enum has been deprecated and conversion has been moved outside of the universal converter. Please use VMVersionConverter.");
         }
         //String conversion defined for enum type.
         else if (EnumTransformationData.MappingDictionary.ContainsKey(input.GetType()))
         {
            // The enum type being mapped does not guarantee that every value is mapped. An
            // unlisted value throws instead of falling back to ToString().
            if (EnumTransformationData.MappingDictionary[enumType].Contains(input))
            {
               result = EnumTransformationData.MappingDictionary[enumType][input];
            }
            else
            {
               throw new InvalidOperationException(String.Format("Value {0} cannot be converted to Enum {1}", input, enumType));
            }
         }
         //String conversion doesn't defined for enum type, directly invoke standard Enum.ToString()
         else
         {
            result = input.ToString();
         }

         return result;
      }

      /// <summary>
      /// Converts literal string to corresponding enums.
      /// </summary>
      /// <typeparam name="T">
      /// Type of the result.
      /// The type of enum or nullable enum of corresponding type must be defined as a key 
      /// in EnumTransformationData.MappingDictionary, otherwise the standard enum parsing is used.
      /// </typeparam>
      /// <param name="input">The input string.</param>
      /// <returns>Converted enum or nullable enum.</returns>
      /// <exception cref="System.ArgumentException" />
      internal static T Convert<T>(String input)
      {
         // T may be an enum or a Nullable of an enum, and the underlying enum type is resolved
         // first.
         T result;
         bool isGenericType = typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(Nullable<>);
         Type enumType;
         
         //Resulting type is nullable.
         if (isGenericType)
         {
            enumType = typeof(T).GetGenericArguments()[0];
         }
         else
         {
            enumType = typeof(T);
         }

         if (!enumType.IsEnum)
         {
            throw new ArgumentException("Please provide Enum or Enum? result type.");
         }

         //input null-or-empty string
         if (String.IsNullOrEmpty(input))
         {
            //input null-or-empty string but resulting type is not nullable, throw an exception.
            if (!isGenericType)
            {
               throw new ArgumentException("Please provide value the enum parameter.");
            }

            // Only nullable targets reach this line, so casting null to T is valid.
            result = (T)(object)(null);
         }
         //Inverse conversion defined for enum type
         else if (EnumTransformationData.MappingDictionary.ContainsKey(enumType))
         {
            // A string missing from a mapped enum's table goes to the two-way dictionary indexer.
            // The standard case-insensitive parse is only used for unmapped enum types.
            result = (T)(object)EnumTransformationData.MappingDictionary[enumType][input];
         }
         //Inverse conversion didn't define for enum type, call standard enum conversion.
         else
         {
            // Enum.Parse ignores case here, so "hostlocal" parses. Unknown names throw
            // ArgumentException.
            result = (T)Enum.Parse(enumType, input, true);
         }
         return result;
      }
   }
}
