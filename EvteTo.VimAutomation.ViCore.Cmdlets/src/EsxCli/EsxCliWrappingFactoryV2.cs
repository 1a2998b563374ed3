/*
 * Turns an EsxCli element wrapped in a PSObject into something a PowerShell user can call. For
 * each method in the metadata list it attaches a child PSObject named after that method, and each
 * child carries Invoke and Help extension methods, plus CreateArgs when the method has inputs.
 * CreateArgs returns a Hashtable of argument names mapped to placeholder descriptions. The user
 * sets the entries they need and passes the table to Invoke, which drops entries still holding a
 * placeholder, calls the method through EsxCliExtensionMethod, and turns dictionary records in the
 * result into custom PSObjects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10.ObjectCustomization;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
   using Util10Ps = EvteTo.VimAutomation.Sdk.Util10Ps;

   /// <summary>
   /// Only the method-attachment step is overridden here; every other part of the wrapping comes
   /// from EsxCliWrappingFactory.
   /// </summary>
   internal class EsxCliWrappingFactoryV2 : EsxCliWrappingFactory
   {
      /// <summary>
      /// <para>
      /// Create extended PowerShell objects for the specified collection of
      /// EsxCli elements and extend their functionality, so that the user is able
      /// to interact with the objects in a proper natural way.
      /// </para>
      /// </summary>
      /// <param name="esxCliElement">
      /// The EsxCli object which serves as root of the specified list.
      /// </param>
      /// <param name="esxCliMethods">
      /// The EsxCli elements used to extend functionality of the corresponding objects.
      /// </param>
      protected override void ExtendObject(
         PSObject esxCliElement, List<Util10Ps.ObjectCustomization.MethodInfo> esxCliMethods)
      {
         // A null method list leaves the element without any added members.
         if (esxCliMethods != null)
         {
            var esxCli = (EsxCliElement)esxCliElement.BaseObject;
            // ToDictionary throws ArgumentException if two method infos share a name, so method
            // names must be unique within one element. Each value is the child PSObject built
            // below, typed as object for the customization helper.
            var methodsDict = esxCliMethods.ToDictionary(
               esxCliMethod => esxCliMethod.Name,
               esxCliMethod => CreateChildMethodElement(esxCli, esxCliMethod) as object);

            Util10Ps.ObjectCustomization.ObjectCustomizationUtil.ExtendObject(
               esxCliElement, methodsDict);
         }
      }

      private PSObject CreateChildMethodElement(
         EsxCliElement esxCliElement,
         Util10Ps.ObjectCustomization.MethodInfo esxCliMethod)
      {
         // The child's base object only carries the method name. All of its behaviour comes from
         // the extension methods attached next, and each of them is bound to the parent EsxCli
         // element, not to the child.
         var childMethodElement = new PSObject(new EsxCliMethodElement(esxCliMethod.Name));

         childMethodElement.Methods.Add(
            CreateInvokeExtensionMethod(esxCliElement, esxCliMethod));

         // CreateArgs is attached only when the method declares inputs, because otherwise there is
         // nothing to fill in.
         if (esxCliMethod.Input.HasValue())
         {
            childMethodElement.Methods.Add(
               CreateGetSpecExtensionMethod(esxCliElement, esxCliMethod));
         }

         childMethodElement.Methods.Add(
            CreateHelpExtensionMethodForMethodElement(esxCliElement, esxCliMethod.Name));
         return childMethodElement;
      }

      private Util10Ps.ObjectCustomization.ExtensionMethod CreateInvokeExtensionMethod(
         EsxCliElement esxCliElement,
         Util10Ps.ObjectCustomization.MethodInfo esxCliMethodInfo)
      {
         // A method with inputs advertises one Hashtable parameter named "args"; a method without
         // inputs advertises none. The return description is taken from the underlying method's
         // Output.
         var paramsMetadata = esxCliMethodInfo.Input.HasValue()
            ? new Util10Ps.ObjectCustomization.ElementInfo[] {
               new Util10Ps.ObjectCustomization.SimpleElementInfo("Hashtable", "args", false),
             }
            : null;

         Util10Ps.ObjectCustomization.MethodInfo extensionMethodMetadata =
            new Util10Ps.ObjectCustomization.SimpleMethodInfo(
               "Invoke",
               esxCliMethodInfo.Output,
               paramsMetadata,
               (object targetObject, object[] arguments) =>
               {
                  // targetObject is cast to EsxCliElement; it is the element given to the
                  // ExtensionMethod constructor below.
                  return InvokeWithNamedArguments(
                     (EsxCliElement)targetObject, esxCliMethodInfo, arguments);
               });

         return new Util10Ps.ObjectCustomization.ExtensionMethod(
            esxCliElement, extensionMethodMetadata);
      }

      private object InvokeWithNamedArguments(
         EsxCliElement esxCliElement,
         Util10Ps.ObjectCustomization.MethodInfo esxCliMethodInfo,
         object[] arguments)
      {
         // Arguments are passed by name, so only a NamedArgumentMethodInfo can be invoked. Any
         // other MethodInfo type fails here, before any call is made.
         if (!(esxCliMethodInfo is Util10Ps.ObjectCustomization.NamedArgumentMethodInfo))
         {
            throw new ArgumentException(
               string.Format("The type '{0}' of the specified esxCliMethodInfo argument " +
               " is not valid. The expected type is: '{1}'.", 
               esxCliMethodInfo.GetType().FullName,
               typeof(Util10Ps.ObjectCustomization.NamedArgumentMethodInfo).FullName), 
               "esxCliMethodInfo");
         }

         // When arguments are present they must be exactly one Hashtable. For example,
         // Invoke(@{a=1}, @{b=2}) or Invoke("x") throws.
         if (arguments.HasValue())
         {
            // Array based calls to invoke methods with inputs is not supported.
            if (arguments.Length > 1 || !(arguments.First() is Hashtable))
            {
               throw new ArgumentException("If specified, the arguments parameter must contain " +
                  "a single value of type Hashtable.");
            }
         }

         EsxCliNamedArgumentCollection parameters = null;

         // Example: CreateArgs gives @{name=<placeholder>; size=<placeholder>}, and the user sets
         // name='x' but leaves size alone. Only name='x' reaches the method. Keys are cast to
         // string, so a non-string key throws InvalidCastException.
         if (arguments.HasValue())
         {
            // Convert from Hashtable to EsxCliNamedArgumentCollection
            // Filter out all parameters that were not explicitly set
            parameters = new EsxCliNamedArgumentCollection(
               (arguments.First() as Hashtable)
                  .Cast<DictionaryEntry>()
                  .Where(item => !(item.Value is EsxCliUnsetArgumentDescription))
                  .ToDictionary(item => (string)item.Key, item => item.Value));
         }

         var extensionMethod = new EsxCliExtensionMethod(
            esxCliElement.ConvertToVersion<EsxCliElementInterop>(),
            esxCliMethodInfo);

         // With no Hashtable given, the parameterless Invoke overload is used.
         var result = parameters != null
            ? extensionMethod.Invoke(parameters)
            : extensionMethod.Invoke();
         // The command's records come as dictionaries: each becomes an object with its fields as
         // properties.
         var records = result as object[];
         return records != null ? records.Select(ToRecordObject).ToArray() : ToRecordObject(result);
      }

      private static object ToRecordObject(object record)
      {
         // Only Dictionary<string, object> records are wrapped; any other value, including null,
         // is returned unchanged.
         var fields = record as Dictionary<string, object>;
         return fields != null ? Util10Ps.ObjectCustomization.ObjectCustomizationUtil.CreateCustomPSObject(fields, null) : record;
      }

      private Util10Ps.ObjectCustomization.ExtensionMethod CreateGetSpecExtensionMethod(
         EsxCliElement esxCliElement,
         Util10Ps.ObjectCustomization.MethodInfo esxCliMethod)
      {
         // CreateArgs takes no parameters and returns a Hashtable. Its callback ignores both the
         // target and the arguments.
         Util10Ps.ObjectCustomization.MethodInfo extensionMethodMetadata =
            new Util10Ps.ObjectCustomization.SimpleMethodInfo(
               "CreateArgs",
               new Util10Ps.ObjectCustomization.SimpleElementInfo("Hashtable", "result", false),
               null,
               (object targetObject, object[] arguments) =>
               {
                  return GetArgumentSpec(esxCliMethod);
               });

         return new Util10Ps.ObjectCustomization.ExtensionMethod(
            esxCliElement, extensionMethodMetadata);
      }

      private Hashtable GetArgumentSpec(Util10Ps.ObjectCustomization.MethodInfo esxCliMethod)
      {
         var result = new Hashtable();

         // A method with null Input yields an empty table.
         if (esxCliMethod.Input != null)
         {
            foreach (var arg in esxCliMethod.Input)
            {
               // The placeholder value is what InvokeWithNamedArguments treats as "not set", and
               // its ToString shows the user the expected type and whether the argument is
               // optional.
               var expectedTypeDescription =
                  new EsxCliUnsetArgumentDescription(arg.Type, arg.Optional);

               // Hashtable.Add throws if an argument name is repeated in Input.
               result.Add(arg.Name, expectedTypeDescription);
            }
         }

         return result;
      }
      
      /// <summary>
      /// Utility method used to create a ExtensionMethod element, which corresponds to the 
      /// 'Help' method of EsxCli method element PSObjects.
      /// </summary>
      /// <param name="element">
      /// The element object to which to attach the method.
      /// </param>
      /// <param name="methodName">
      /// The name of the EsxCli method for which we look for help.
      /// </param>
      protected  Util10Ps.ObjectCustomization.ExtensionMethod CreateHelpExtensionMethodForMethodElement(
         EsxCliElement element, 
         string methodName)
      {
         // Help returns a string. GetHelp, inherited from the base factory, is called each time
         // Help is invoked, not when the method is attached.
         Util10Ps.ObjectCustomization.MethodInfo extensionMethodMetadata =
            new Util10Ps.ObjectCustomization.SimpleMethodInfo(
               "Help", new Util10Ps.ObjectCustomization.SimpleElementInfo("string", "result", false),
                null,
               (object targetObject, object[] arguments) =>
               {
                  return GetHelp(element, methodName);
               });

         return new Util10Ps.ObjectCustomization.ExtensionMethod(element, extensionMethodMetadata);
      }
   }
}
