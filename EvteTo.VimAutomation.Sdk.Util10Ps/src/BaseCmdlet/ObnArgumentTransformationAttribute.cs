using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Object by name: lets the user give an object parameter by name. Each string becomes a name
   /// wrapper of the first of the types that has one registered with the core service (the
   /// cmdlet looks the wrapped names up when it processes the record, on the servers it works
   /// with and within the context parameter); when none of the types has a wrapper, a name with a
   /// context parameter is a <see cref="NameInContext"/> the cmdlet looks up so, and another is
   /// looked up at once on all connections. Objects pass unchanged.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class ObnArgumentTransformationAttribute : ArgumentTransformationAttribute
   {
      private readonly Type[] _types;

      public ObnArgumentTransformationAttribute(params Type[] types)
      {
         _types = types ?? new Type[0];
      }

      /// <summary>
      /// The object types a name may stand for.
      /// </summary>
      public Type[] Types
      {
         get { return _types; }
      }

      /// <summary>
      /// True when a name that matches no object makes the record fail; otherwise the name is
      /// reported and left out.
      /// </summary>
      public bool Critical { get; set; }

      /// <summary>
      /// The parameter whose objects the names are looked up in (e.g. the VM of a hard disk).
      /// </summary>
      public string ContextPrincipalName { get; set; }

      /// <summary>
      /// How the context relates to the objects, for the providers that understand it.
      /// </summary>
      public string ContextRelationName { get; set; }

      /// <summary>
      /// True when the names may also be looked up without the context parameter.
      /// </summary>
      public bool ContextOptional { get; set; }

      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         var input = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         if (input == null)
         {
            return null;
         }
         if (input is string)
         {
            var items = TransformItem((string)input);
            return items.Count == 1 ? items[0] : items.ToArray();
         }
         var enumerable = input as IEnumerable;
         if (enumerable == null || input is IDictionary)
         {
            return input;
         }
         var result = new List<object>();
         var changed = false;
         foreach (var item in enumerable)
         {
            var value = item is PSObject ? ((PSObject)item).BaseObject : item;
            if (value is string)
            {
               result.AddRange(TransformItem((string)value));
               changed = true;
            }
            else
            {
               result.Add(item);
            }
         }
         return changed ? result.ToArray() : inputData;
      }

      private List<object> TransformItem(string name)
      {
         var coreService = CoreServiceFactory.CoreService;
         foreach (var type in _types)
         {
            var wrapper = coreService.CreateStringWrapper(type, name);
            if (wrapper != null)
            {
               return new List<object> { wrapper };
            }
         }
         // A name in the context parameter's objects waits for them: the cmdlet looks it up.
         if (ContextPrincipalName != null && _types.Length > 0 && _types[0].IsInterface)
         {
            var placeholder = (NameInContext)DispatchProxy.Create(_types[0], typeof(NameInContext));
            placeholder.String = name;
            return new List<object> { placeholder };
         }
         // No wrapper for these types: the name is looked up now on every open connection.
         var connectionIds = coreService.ConnectionService.ConnectionList.Select(c => c.Id).ToList();
         var found = coreService.GetObn(connectionIds, new List<string> { name }, _types.ToList(), null,
            ContextRelationName);
         var result = found.Cast<object>().ToList();
         if (result.Count == 0)
         {
            throw new ArgumentTransformationMetadataException(
               ResourceHelper.Format("Sdk_Obn_ObjectNotFound", TypeNames(_types), name));
         }
         return result;
      }

      internal static string TypeNames(IEnumerable<Type> types)
      {
         return string.Join(" or ", types.Where(t => t != null).Select(t => t.Name));
      }
   }

   /// <summary>
   /// A name standing for an object of the type it is made for (every other member of that type throws), until the
   /// cmdlet looks the name up in its context parameter's objects.
   /// </summary>
   public class NameInContext : DispatchProxy, StringWrapper
   {
      public string String { get; set; }

      public object ExtendedInfo { get; set; }

      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType.IsInstanceOfType(this);
      }

      protected override object Invoke(MethodInfo targetMethod, object[] args)
      {
         throw new NotSupportedException(targetMethod?.Name);
      }
   }

   /// <summary>
   /// Rules the module checks itself on a parameter: Mandatory parameters (in the given parameter
   /// set, or in all) must have a value once the record's objects are looked up; a Critical
   /// parameter whose names do not all resolve to objects makes the record fail.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
   public class ViParameterAttribute : Attribute
   {
      public bool Mandatory { get; set; }

      public bool Critical { get; set; }

      /// <summary>
      /// The parameter set the rule holds in; all sets when null.
      /// </summary>
      public string ParameterSetName { get; set; }

      internal bool AppliesTo(string parameterSetName)
      {
         return string.IsNullOrEmpty(ParameterSetName) || ParameterSetName == ParameterAttribute.AllParameterSets ||
                string.Equals(ParameterSetName, parameterSetName, StringComparison.OrdinalIgnoreCase);
      }
   }

   /// <summary>
   /// Lets a SecureString parameter take a plain string (or anything printable, as its text).
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
   public class SecureStringArgumentTransformationAttribute : ArgumentTransformationAttribute
   {
      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         var input = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         if (input == null || input is System.Security.SecureString)
         {
            return input;
         }
         return Util10.CommonUtil.ConvertStringToSecureString(input.ToString());
      }
   }
}
