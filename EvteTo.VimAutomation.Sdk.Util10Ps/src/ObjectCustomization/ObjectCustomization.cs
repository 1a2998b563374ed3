using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization
{
   /// <summary>
   /// Type and name of a method's parameter or result.
   /// </summary>
   public interface ElementInfo
   {
      string Type { get; }

      string Name { get; }

      bool Optional { get; }
   }

   /// <summary>
   /// Name, result and parameters of a method added to objects at run time.
   /// </summary>
   public interface MethodInfo
   {
      string Name { get; }

      ElementInfo Output { get; }

      /// <summary>
      /// Null for a method without parameters.
      /// </summary>
      ElementInfo[] Input { get; }
   }

   /// <summary>
   /// A method that takes its arguments by name.
   /// </summary>
   public interface NamedArgumentMethodInfo
   {
      object InvokeWithNamedArguments(object targetObject, Dictionary<string, object> arguments);
   }

   /// <summary>
   /// The body of a method added to an object: gets the object and the call's arguments.
   /// </summary>
   public delegate object ExtensionMethodInvoker(object targetObject, object[] arguments);

   public class SimpleElementInfo : ElementInfo
   {
      private readonly string _type;
      private readonly string _name;
      private readonly bool _optional;

      public SimpleElementInfo(string type, string name, bool optional)
      {
         _type = type;
         _name = name;
         _optional = optional;
      }

      public string Type
      {
         get { return _type; }
      }

      public string Name
      {
         get { return _name; }
      }

      public bool Optional
      {
         get { return _optional; }
      }
   }

   /// <summary>
   /// A method description with its body.
   /// </summary>
   public class SimpleMethodInfo : MethodInfo
   {
      private readonly string _name;
      private readonly ElementInfo _output;
      private readonly ElementInfo[] _input;
      private readonly ExtensionMethodInvoker _invoker;

      public SimpleMethodInfo(string name, ElementInfo output, ElementInfo[] input, ExtensionMethodInvoker invoker)
      {
         _name = name;
         _output = output;
         _input = input;
         _invoker = invoker;
      }

      public string Name
      {
         get { return _name; }
      }

      public ElementInfo Output
      {
         get { return _output; }
      }

      public ElementInfo[] Input
      {
         get { return _input; }
      }

      public object Invoke(object targetObject, object[] arguments)
      {
         return _invoker(targetObject, arguments ?? new object[0]);
      }
   }

   /// <summary>
   /// A method added to a PowerShell object: calls the method description's body on the target
   /// object (a <see cref="SimpleMethodInfo"/>), or passes a hashtable argument by name (a
   /// <see cref="NamedArgumentMethodInfo"/>).
   /// </summary>
   public class ExtensionMethod : PSMethodInfo
   {
      private readonly object _targetObject;
      private readonly MethodInfo _methodInfo;
      private readonly Collection<string> _overloadDefinitions;

      public ExtensionMethod(object targetObject, MethodInfo methodInfo)
         : this(targetObject, methodInfo, null)
      {
      }

      private ExtensionMethod(object targetObject, MethodInfo methodInfo, IEnumerable<string> overloadDefinitions)
      {
         if (methodInfo == null)
         {
            throw new ArgumentNullException("methodInfo");
         }
         _targetObject = targetObject;
         _methodInfo = methodInfo;
         SetMemberName(methodInfo.Name);
         _overloadDefinitions = new Collection<string>(
            (overloadDefinitions ?? new[] { FormatDefinition(methodInfo) }).ToList());
      }

      public MethodInfo MethodInfo
      {
         get { return _methodInfo; }
      }

      /// <summary>
      /// The signatures shown for the method; callers may add more.
      /// </summary>
      public override Collection<string> OverloadDefinitions
      {
         get { return _overloadDefinitions; }
      }

      public override PSMemberTypes MemberType
      {
         get { return PSMemberTypes.CodeMethod; }
      }

      public override string TypeNameOfValue
      {
         get { return typeof(object).FullName; }
      }

      public override object Invoke(params object[] arguments)
      {
         arguments = (arguments ?? new object[0])
            .Select(a => a is PSObject ? ((PSObject)a).BaseObject : a).ToArray();
         var simple = _methodInfo as SimpleMethodInfo;
         if (simple != null)
         {
            return simple.Invoke(_targetObject, arguments);
         }
         var named = _methodInfo as NamedArgumentMethodInfo;
         if (named != null)
         {
            Dictionary<string, object> namedArguments = null;
            if (arguments.Length > 0 && arguments[0] is IDictionary)
            {
               namedArguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
               foreach (DictionaryEntry entry in (IDictionary)arguments[0])
               {
                  var value = entry.Value is PSObject ? ((PSObject)entry.Value).BaseObject : entry.Value;
                  namedArguments[entry.Key.ToString()] = value;
               }
            }
            return named.InvokeWithNamedArguments(_targetObject, namedArguments);
         }
         throw new NotSupportedException(string.Format("The method '{0}' cannot be invoked.", _methodInfo.Name));
      }

      public override PSMemberInfo Copy()
      {
         return new ExtensionMethod(_targetObject, _methodInfo, _overloadDefinitions);
      }

      private static string FormatDefinition(MethodInfo methodInfo)
      {
         var output = methodInfo.Output == null ? "void" : methodInfo.Output.Type;
         var input = methodInfo.Input == null
            ? string.Empty
            : string.Join(", ", methodInfo.Input.Select(i => i.Type + " " + i.Name));
         return string.Format("{0} {1}({2})", output, methodInfo.Name, input);
      }
   }

   /// <summary>
   /// A read-only property added to a PowerShell object, remembering the object it was made
   /// from.
   /// </summary>
   public class SimpleExtensionProperty : PSPropertyInfo
   {
      private readonly object _value;
      private readonly object _sourceObject;

      public SimpleExtensionProperty(string name, object value, object sourceObject)
      {
         SetMemberName(name);
         _value = value;
         _sourceObject = sourceObject;
      }

      public object SourceObject
      {
         get { return _sourceObject; }
      }

      public override object Value
      {
         get { return _value; }
         set { throw new SetValueException(string.Format("The property '{0}' is read-only.", Name)); }
      }

      public override bool IsGettable
      {
         get { return true; }
      }

      public override bool IsSettable
      {
         get { return false; }
      }

      public override PSMemberTypes MemberType
      {
         get { return PSMemberTypes.NoteProperty; }
      }

      public override string TypeNameOfValue
      {
         get { return _value == null ? typeof(object).FullName : _value.GetType().FullName; }
      }

      public override PSMemberInfo Copy()
      {
         return new SimpleExtensionProperty(Name, _value, _sourceObject);
      }
   }

   /// <summary>
   /// Adds properties to objects for PowerShell.
   /// </summary>
   public static class ObjectCustomizationUtil
   {
      /// <summary>
      /// The object (wrapped in a PSObject unless it is one) with a note property for each entry;
      /// an entry replaces a property of the same name.
      /// </summary>
      public static PSObject ExtendObject(object obj, IDictionary<string, object> properties)
      {
         var psObject = obj as PSObject ?? new PSObject(obj);
         if (properties != null)
         {
            foreach (var property in properties)
            {
               if (psObject.Properties[property.Key] != null)
               {
                  psObject.Properties.Remove(property.Key);
               }
               psObject.Properties.Add(new PSNoteProperty(property.Key, property.Value));
            }
         }
         return psObject;
      }

      /// <summary>
      /// The base object (an empty object when null) with a note property per entry of the tree;
      /// an entry that is itself a tree becomes an object of its own.
      /// </summary>
      public static PSObject CreateCustomPSObject(Dictionary<string, object> propertyTree, object baseObject)
      {
         var psObject = baseObject == null ? new PSObject() : new PSObject(baseObject);
         if (propertyTree != null)
         {
            foreach (var entry in propertyTree)
            {
               var subTree = entry.Value as Dictionary<string, object>;
               var value = subTree != null ? CreateCustomPSObject(subTree, null) : entry.Value;
               if (psObject.Properties[entry.Key] != null)
               {
                  psObject.Properties.Remove(entry.Key);
               }
               psObject.Properties.Add(new PSNoteProperty(entry.Key, value));
            }
         }
         return psObject;
      }
   }
}
