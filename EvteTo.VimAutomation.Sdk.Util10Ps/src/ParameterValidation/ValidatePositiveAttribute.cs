/*
 * Rejects parameter values below zero, and zero too unless allowed, by reducing each value to a
 * sign. TimeSpans are compared with TimeSpan.Zero; anything else is first converted to decimal.
 * Nested collections are walked recursively.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Management.Automation;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.ParameterValidation
{
   /// <summary>
   /// Accepts only numbers and time spans greater than zero (or zero too, when allowZero is
   /// given); each item of a collection is checked. Null passes.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class ValidatePositiveAttribute : ValidateArgumentsAttribute
   {
      private readonly bool _allowZero;

      public ValidatePositiveAttribute()
         : this(false)
      {
      }

      public ValidatePositiveAttribute(bool allowZero)
      {
         _allowZero = allowZero;
      }

      public bool AllowZero
      {
         get { return _allowZero; }
      }

      protected override void Validate(object arguments, EngineIntrinsics engineIntrinsics)
      {
         // PowerShell may pass the argument wrapped in a PSObject, so it is unwrapped to let the
         // type tests below see the real value.
         var value = arguments is PSObject ? ((PSObject)arguments).BaseObject : arguments;
         if (value == null)
         {
            return;
         }
         // Strings are IEnumerable of chars, so they are kept out of this branch and parsed as a
         // number below.
         if (value is IEnumerable && !(value is string))
         {
            foreach (var item in (IEnumerable)value)
            {
               Validate(item, engineIntrinsics);
            }
            return;
         }
         int sign;
         if (value is TimeSpan)
         {
            sign = ((TimeSpan)value).CompareTo(TimeSpan.Zero);
         }
         else
         {
            decimal number;
            try
            {
               number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
               // A non-numeric value such as "abc" fails conversion and surfaces as a validation
               // error.
               throw new ValidationMetadataException(e.Message, e);
            }
            sign = number.CompareTo(0m);
         }
         // With allowZero false, 0 gives sign 0 and fails; with allowZero true, only negatives
         // fail.
         if (sign < 0 || (sign == 0 && !_allowZero))
         {
            throw new ValidationMetadataException(ResourceHelper.Format(
               _allowZero ? "Sdk_ValidatePositive_Negative" : "Sdk_ValidatePositive_NotPositive", value));
         }
      }
   }
}
