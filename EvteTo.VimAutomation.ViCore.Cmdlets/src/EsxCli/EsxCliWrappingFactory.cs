/*
 * Wraps an EsxCli root object or element tree in PowerShell objects that expose child elements as
 * properties and element operations as callable methods. Create picks the concrete factory from
 * the format version, and the public ExtendObject recurses down the child elements, building each
 * child's PSObject before its parent's. For every element it adds a parameterless Help method. For
 * elements that are managed object instances, it then calls the version-specific abstract overload
 * to add the element's methods. Help calls go to the element's help(), with a method name when one
 * is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.Sdk.Util10.Surrogate;

using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
   /// <summary>
   /// Base of the version-specific wrappers; the tree walk and the Help plumbing are shared, and
   /// subclasses decide only how an instance element's methods are attached.
   /// </summary>
   internal abstract class EsxCliWrappingFactory
   {
      /// <summary>
      /// Protected so that only subclasses construct factories; callers go through Create.
      /// </summary>
      protected EsxCliWrappingFactory() {}

      /// <summary>
      /// V2 gets the V2 factory; every other format version, not just V1, falls back to the V1
      /// factory.
      /// </summary>
      public static EsxCliWrappingFactory Create(EsxCliFormatVersion formatVersion)
      {
         if (formatVersion == EsxCliFormatVersion.V2)
         {
            return new EsxCliWrappingFactoryV2();
         }

         return new EsxCliWrappingFactoryV1();
      }

      /// <summary>
      /// Returns a PSObject whose properties are the extended child elements, each keyed by element
      /// name, with Help and any instance methods added for element parents. A root EsxCli object
      /// gets child properties but no Help method.
      /// </summary>
      public virtual PSObject ExtendObject(object parent, List<EsxCliElement> childElements)
      {
         if (!(parent is EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli) && !(parent is EsxCliElement))
         {
            throw new ArgumentException(
               $"The type {parent.GetType().FullName} of the specified argument is not valid. " +
               $"Expected types are: '{typeof(EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli).FullName}' and '{typeof(EsxCliElement).FullName}'", "parent");
         }

         PSObject extendedObject = null;
         if (childElements.HasValue())
         {
            // Each child is first converted to its interop view so that ChildElements is
            // reachable, then extended recursively, so the dictionary values are finished
            // PSObjects. Two children with the same Name make ToDictionary throw.
            var elementDict = childElements
               .Select(element => element.ConvertToVersion<EsxCliElementInterop>())
               .ToDictionary(element => ((EsxCliElement)element).Name,
                             element => ExtendObject(element, element.ChildElements) as object);

            extendedObject = ObjectCustomizationUtil.ExtendObject(parent, elementDict);
         }

         // Covers both a parent without children and a null result from the customization call, so
         // later steps always have an object to add methods to.
         extendedObject = extendedObject ?? new PSObject(parent);
         if (parent is EsxCliElement)
         {
            var esxCliElement = ((EsxCliElement)parent).ConvertToVersion<EsxCliElementInterop>();

            // The parameterless Help is added before any instance methods, so in V1 the
            // one-argument Help for instance elements is added after it.
            extendedObject.Methods.Add(CreateProxyHelpMethod(esxCliElement));

            if (esxCliElement.IsManagedObjectInstance)
            {
               ExtendObject(extendedObject, esxCliElement.Methods);
            }
         }

         return extendedObject;
      }

      /// <summary>
      /// Receives the PSObject built above, whose BaseObject is the EsxCliElement, and the
      /// element's method descriptions.
      /// </summary>
      protected abstract void ExtendObject(PSObject esxCliElement, List<MethodInfo> esxCliMethods);

      /// <summary>
      /// Describes a method named Help with a string result and no parameters. Its delegate ignores
      /// invocation arguments and always asks the captured element for its general help.
      /// </summary>
      protected ExtensionMethod CreateProxyHelpMethod(EsxCliElement element)
      {
         MethodInfo esxCliElementHelpMethod = new SimpleMethodInfo(
            "Help", 
            new SimpleElementInfo("string", "result", false), 
            null,
            delegate { return GetHelp(element, null); });

          return new ExtensionMethod(element, esxCliElementHelpMethod);
      }

      /// <summary>
      /// A null or empty name both give the element's general help; any other name gives that
      /// method's help.
      /// </summary>
      protected object GetHelp(EsxCliElement element, string methodName)
      {
         if (!string.IsNullOrEmpty(methodName))
         {
            return element.help(methodName);
         }

         return element.help();
      }
   }

   internal class EsxCliWrappingFactoryV1 : EsxCliWrappingFactory
   {
      /// <summary>
      /// A null method list adds nothing, not even the instance Help. The cast holds because the
      /// base class only calls this for parents that are EsxCliElement.
      /// </summary>
      protected override void ExtendObject(PSObject esxCliElement, List<MethodInfo> esxCliMethods)
      {
         if (esxCliMethods != null)
         {
            var element = (EsxCliElement)esxCliElement.BaseObject;
            foreach (var esxCliMethod in esxCliMethods)
            {
               // Provide wrapper methods because the EsxCli is extended by a parameterless Help method
               esxCliElement.Methods.Add(
                  new Util10Ps.EsxCliExtensionMethod(element.ConvertToVersion<EsxCliElementInterop>(), 
                                                     esxCliMethod));
            }

            // Added after the element's own methods, so it sits last in the method collection.
            esxCliElement.Methods.Add(CreateHelpExtensionMethodForInstanceElement(element));
         }
      }

      /// <summary>
      /// Builds a Help that takes an optional method name and returns help text for the element it
      /// is invoked on.
      /// </summary>
      private ExtensionMethod CreateHelpExtensionMethodForInstanceElement(EsxCliElement element)
      {
         MethodInfo helpMethod = new SimpleMethodInfo(
            "Help", 
            new SimpleElementInfo("string", "result", false), 
            new ElementInfo[] 
            { 
               new SimpleElementInfo("string", "methodName", false) 
            },
            delegate(object targetElement, object[] invokeArgs)
            {
               // Uses the invocation target rather than the captured element. With no arguments
               // the name is null and general help is returned; for example, Help("list") passes
               // "list" to help(methodName).
               return GetHelp((EsxCliElement)targetElement, invokeArgs.HasValue() ? invokeArgs[0].ToString() : null);
            });

         var esxCliHelpMethod = new ExtensionMethod(element, helpMethod);
         // Puts the parameterless signature first in the listed overloads, ahead of the one taking
         // methodName.
         esxCliHelpMethod.OverloadDefinitions.Insert(0, "string Help()");

         return esxCliHelpMethod;
      }
   }
}
