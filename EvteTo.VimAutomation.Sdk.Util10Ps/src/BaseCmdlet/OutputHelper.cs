using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Remembers what a cmdlet wrote to the pipeline (by Uid, or by position for objects without
   /// one) and reports the names and ids the user asked for that matched none of it.
   /// </summary>
   public class OutputHelper
   {
      private readonly BaseCmdlet _cmdlet;
      private readonly Dictionary<string, object> _outputCache = new Dictionary<string, object>();
      private int _anonymousCount;

      public OutputHelper(BaseCmdlet cmdlet)
      {
         _cmdlet = cmdlet;
      }

      /// <summary>
      /// Everything written so far, keyed by the object's Uid.
      /// </summary>
      public Dictionary<string, object> OutputCache
      {
         get { return _outputCache; }
      }

      /// <summary>
      /// Remembers an object written to the pipeline.
      /// </summary>
      public void TrackObject(object obj)
      {
         if (obj == null)
         {
            return;
         }
         var baseObject = obj is PSObject ? ((PSObject)obj).BaseObject : obj;
         var core = baseObject as VIObjectCore;
         string key = core != null && core.Uid != null ? core.Uid : "#output" + (++_anonymousCount);
         _outputCache[key] = baseObject;
      }

      /// <summary>
      /// Reports each value that no written object has as its Name.
      /// </summary>
      public void ReportErrorIfNotFound<T>(IList<T> values)
      {
         ReportErrorIfNotFound(values, (PropertyInfo)null);
      }

      /// <summary>
      /// Reports each value that no written object has in the property (Name when null).
      /// </summary>
      public void ReportErrorIfNotFound<T>(IList<T> values, PropertyInfo property)
      {
         ReportErrorIfNotFound(values, property, _outputCache.Values);
      }

      /// <summary>
      /// Reports each value that none of the objects has in the property (Name when null).
      /// String values may hold wildcards; a value with wildcards that matches nothing is not an
      /// error.
      /// </summary>
      public void ReportErrorIfNotFound<T>(IList<T> values, PropertyInfo property, IEnumerable objects)
      {
         var propertyName = property == null ? "Name" : property.Name;
         ReportErrorIfNotFound(values, propertyName, obj => GetPropertyValue(obj, property), objects);
      }

      /// <summary>
      /// Reports each value that no written object gives through valueGetter; propertyName names
      /// what was compared, in the error.
      /// </summary>
      public void ReportErrorIfNotFound<T>(IList<T> values, string propertyName, Func<object, string> valueGetter)
      {
         ReportErrorIfNotFound(values, propertyName, valueGetter, _outputCache.Values);
      }

      private void ReportErrorIfNotFound<T>(IList<T> values, string propertyName, Func<object, string> valueGetter,
         IEnumerable objects)
      {
         if (values == null)
         {
            return;
         }
         var objectList = new List<object>();
         if (objects != null)
         {
            foreach (var obj in objects)
            {
               objectList.Add(obj);
            }
         }
         foreach (var value in values)
         {
            if (value == null)
            {
               continue;
            }
            var text = value.ToString();
            var isPattern = value is string && WildcardPattern.ContainsWildcardCharacters(text);
            if (isPattern)
            {
               continue;
            }
            var pattern = new WildcardPattern(WildcardPattern.Escape(text), WildcardOptions.IgnoreCase);
            var isUid = DistinguishedName.IsDistinguishedName(text);
            var found = objectList.Exists(obj =>
            {
               // A Uid given for an id names the object itself.
               var core = obj as VIObjectCore;
               if (isUid && core != null && string.Equals(core.Uid, text, StringComparison.OrdinalIgnoreCase))
               {
                  return true;
               }
               var objectValue = valueGetter(obj);
               return objectValue != null && pattern.IsMatch(objectValue);
            });
            if (!found)
            {
               WriteNotFoundError(propertyName, text);
            }
         }
      }

      /// <summary>
      /// Writes the error that no object with that value in that property was found.
      /// </summary>
      public void WriteNotFoundError(string propertyName, string value)
      {
         var message = ResourceHelper.Format("Sdk_OutputHelper_ObjectNotFound", ObjectTypeName, propertyName, value);
         var error = new VimException("Sdk_OutputHelper_ObjectNotFound", ErrorCategory.ObjectNotFound, message,
            VimExceptionSeverity.Error, value);
         CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
      }

      /// <summary>
      /// The kind of object the cmdlet works on: its first affected type's name, else its noun.
      /// </summary>
      private string ObjectTypeName
      {
         get
         {
            var types = _cmdlet == null ? null : _cmdlet.AffectedObjectTypesInternal;
            if (types != null && types.Length > 0 && types[0] != null)
            {
               return types[0].Name;
            }
            var name = _cmdlet == null || _cmdlet.MyInvocation == null || _cmdlet.MyInvocation.MyCommand == null
               ? null
               : _cmdlet.MyInvocation.MyCommand.Name;
            if (string.IsNullOrEmpty(name))
            {
               return "object";
            }
            var dash = name.IndexOf('-');
            return dash >= 0 ? name.Substring(dash + 1) : name;
         }
      }

      private static string GetPropertyValue(object obj, PropertyInfo property)
      {
         if (obj == null)
         {
            return null;
         }
         object value;
         if (property == null)
         {
            var named = obj as NamedObject;
            if (named != null)
            {
               value = named.Name;
            }
            else
            {
               var nameProperty = obj.GetType().GetProperty("Name");
               value = nameProperty == null ? null : nameProperty.GetValue(obj, null);
            }
         }
         else if (property.DeclaringType.IsInstanceOfType(obj))
         {
            value = property.GetValue(obj, null);
         }
         else
         {
            var sameName = obj.GetType().GetProperty(property.Name);
            value = sameName == null ? null : sameName.GetValue(obj, null);
         }
         return value == null ? null : value.ToString();
      }
   }
}
