using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;

namespace EvteTo.VimAutomation.ViCore.Util10Ps
{
   /// <summary>
   /// An esxcli command added as a method to its element's PowerShell object. The arguments are
   /// given either as one hashtable of name/value pairs or positionally, in the order of the
   /// command's parameters; both reach the command by name.
   /// </summary>
   public class EsxCliExtensionMethod : ExtensionMethod
   {
      private readonly EsxCliElementInterop _element;
      private readonly MethodInfo _esxCliMethod;

      public EsxCliExtensionMethod(EsxCliElementInterop element, MethodInfo esxCliMethod)
         : base(element, esxCliMethod)
      {
         _element = element;
         _esxCliMethod = esxCliMethod;
      }

      public override object Invoke(params object[] arguments)
      {
         arguments = (arguments ?? new object[0])
            .Select(a => a is PSObject ? ((PSObject)a).BaseObject : a).ToArray();

         var named = _esxCliMethod as NamedArgumentMethodInfo;
         if (named == null || arguments.Length == 0 || (arguments.Length == 1 && arguments[0] is IDictionary))
         {
            return base.Invoke(arguments);
         }

         // Positional call: the n-th value goes to the n-th parameter; a null value leaves the
         // parameter out.
         var input = _esxCliMethod.Input ?? new ElementInfo[0];
         if (arguments.Length > input.Length)
         {
            throw new ArgumentException(String.Format(
               "The method '{0}' takes {1} argument(s), but {2} were given.", _esxCliMethod.Name, input.Length, arguments.Length));
         }

         var namedArguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
         for (int i = 0; i < arguments.Length; i++)
         {
            if (arguments[i] != null)
            {
               namedArguments[input[i].Name] = arguments[i];
            }
         }
         return named.InvokeWithNamedArguments(_element, namedArguments);
      }

      public override PSMemberInfo Copy()
      {
         return new EsxCliExtensionMethod(_element, _esxCliMethod);
      }
   }
}
