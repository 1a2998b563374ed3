/*
 * Single conversion entry point, chosen by the generic input and output types. Pairs registered in
 * _typeConversionMap go to their delegate, an enum input is rendered as a string by EnumConverter,
 * and a string is parsed into an enum or nullable enum by EnumConverter; any other pair throws
 * ArgumentException. The typed internal overloads fix the generic arguments for the three
 * registered pairs used by the property-mapping code.
 */
using System;
using System.Collections.Generic;              //Dictionary, List
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.SpecificConverter;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter
{
   public static class UniversalConverter
   {
      #region Fields
      /// <summary>
      /// Keys are the compile-time generic arguments, not runtime types. So Convert&lt;object,
      /// string&gt;(moRef) misses the ManagedObjectReference entry, matches neither enum branch,
      /// and throws.
      /// </summary>
      private static Dictionary<Tuple<Type, Type>, Func<dynamic, dynamic>> _typeConversionMap =
          new Dictionary<Tuple<Type, Type>, Func<dynamic, dynamic>>
            {
                {
                    new Tuple<Type, Type>(typeof(DynamicProperty[]), typeof(Dictionary<string, dynamic>)),
                    input => CustomConverter.DynamicPropertyToDictionary(input)
                },
                {
                    new Tuple<Type, Type>(typeof(ObjectContent), typeof(Dictionary<ApiPropertyData, dynamic>)),
                    input => ObjectContentToOutputObjectConverter.Convert(input)
                },
                {
                    new Tuple<Type, Type>(typeof(ManagedObjectReference), typeof(string)),
                    input => CustomConverter.MoRefToStringId(input)
                },
            };
      #endregion Fields

      #region Public Interface
      public static OutputType Convert<InputType, OutputType>(InputType input)
      {
         Tuple<Type, Type> conversionPair = new Tuple<Type, Type>(typeof(InputType), typeof(OutputType));

         //Handles custom type conversion
         if (_typeConversionMap.ContainsKey(conversionPair))
         {
            return _typeConversionMap[conversionPair](input);
         }
         //Handle enum to string conversion - eg. VMSwapfilePolicy to string
         else if (typeof(InputType).IsEnum)
         {
            // The cast through object works only when OutputType is string. For example,
            // Convert<VMSwapfilePolicy, string>(VMSwapfilePolicy.WithVM) finds no map entry, sees
            // an enum input and returns "vmDirectory" from EnumTransformationData.
            return (OutputType)(object)EnumConverter.Convert((Enum)(object)input);
         }
         //Handle string to enum conversion - eg. string to VMSwapfilePolicy
         else if (typeof(OutputType).IsEnum || (typeof(OutputType).IsGenericType && typeof(OutputType).GetGenericTypeDefinition() == typeof(Nullable<>) && typeof(OutputType).GetGenericArguments()[0].IsEnum))
         {
            // Input is cast to String through dynamic, so a non-string input throws at runtime. A
            // null or empty string yields null only when the output is a nullable enum.
            return EnumConverter.Convert<OutputType>((String)(dynamic)input);
         }
         else
         {
            throw new ArgumentException(string.Format("Conversion not defined: '{0}' -> '{1}'", typeof(InputType).Name, typeof(OutputType).Name));
         }
      }
      #endregion Public Interface

      #region Internal Interface
      /// <summary>
      /// Each overload pins the generic arguments so the map lookup hits its registered pair.
      /// ApiDataUtils and ObjectContentToOutputObjectConverter call these.
      /// </summary>
      internal static Dictionary<ApiPropertyData, dynamic> Convert(ObjectContent content)
      {
         return Convert<ObjectContent, Dictionary<ApiPropertyData, dynamic>>(content);
      }

      internal static Dictionary<string, dynamic> Convert(DynamicProperty[] property)
      {
         return Convert<DynamicProperty[], Dictionary<string, dynamic>>(property);
      }

      internal static string Convert(ManagedObjectReference moref)
      {
         return Convert<ManagedObjectReference, String>(moref);
      }
      #endregion Internal Interface
   }
}
