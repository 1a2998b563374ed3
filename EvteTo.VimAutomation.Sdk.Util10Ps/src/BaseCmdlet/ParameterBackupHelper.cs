using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Saves the values of a cmdlet's parameters before a record is processed and puts them back
   /// afterwards, so what the processing changes in them (objects looked up by name, defaults filled
   /// in) does not leak into the next pipeline record. Properties on the skip list are neither
   /// saved nor restored.
   /// </summary>
   public class ParameterBackupHelper
   {
      private readonly Cmdlet _cmdlet;
      private readonly HashSet<string> _propertySkipList = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      private readonly Dictionary<PropertyInfo, object> _savedValues = new Dictionary<PropertyInfo, object>();

      public ParameterBackupHelper(Cmdlet cmdlet)
      {
         if (cmdlet == null)
         {
            throw new ArgumentNullException("cmdlet");
         }
         _cmdlet = cmdlet;
      }

      protected Cmdlet Cmdlet
      {
         get { return _cmdlet; }
      }

      /// <summary>
      /// Adds properties that are never saved nor restored.
      /// </summary>
      public void SetPropertySkipList(params string[] propertyNames)
      {
         if (propertyNames == null)
         {
            return;
         }
         foreach (var name in propertyNames)
         {
            if (name != null)
            {
               _propertySkipList.Add(name);
            }
         }
      }

      /// <summary>
      /// Saves the value of every parameter property (a public property with a Parameter
      /// attribute, a getter and a setter) that is not on the skip list.
      /// </summary>
      public virtual void SaveParameters()
      {
         _savedValues.Clear();
         foreach (var property in GetParameterProperties(_cmdlet.GetType()))
         {
            if (!_propertySkipList.Contains(property.Name))
            {
               SaveSingleProperty(property);
            }
         }
      }

      public virtual void SaveSingleProperty(PropertyInfo parameter)
      {
         _savedValues[parameter] = parameter.GetValue(_cmdlet, null);
      }

      /// <summary>
      /// Puts the saved values back.
      /// </summary>
      public virtual void RestoreParameters()
      {
         foreach (var saved in _savedValues)
         {
            // Only what the processing changed is put back: a setter is not run again with the value
            // it has (for some, such as path parameters, that value is not valid input).
            // A "not given" placeholder (or an empty value) the processing turned into null means the
            // same and stays. The saved value is asked: a name placeholder the processing resolved to
            // an object is never equal to it (an object asked would read the placeholder's members).
            var current = saved.Key.GetValue(_cmdlet, null);
            if (!_propertySkipList.Contains(saved.Key.Name) && !Equals(saved.Value, current) &&
                !(current == null && Sdk.Util10.CommonUtil.IsEmpty(saved.Value)))
            {
               saved.Key.SetValue(_cmdlet, saved.Value, null);
            }
         }
      }

      internal static IEnumerable<PropertyInfo> GetParameterProperties(Type cmdletType)
      {
         foreach (var property in cmdletType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 &&
                property.IsDefined(typeof(ParameterAttribute), true))
            {
               yield return property;
            }
         }
      }
   }
}
