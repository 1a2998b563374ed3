/*
 * Argument transformation that replaces log descriptor objects with their Key value and passes
 * other values through unchanged.
 */
using System.Collections;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Converts LogDescriptor instances to key strings.
   /// </summary>
   public class LogDescriptorTransformationAttribute : ArgumentTransformationAttribute
   {
      /// <summary>
      /// A null argument stays null. A collection is rebuilt as an object[] with one transformed
      /// entry per element, while a single value, including a string (which is not an ICollection),
      /// is transformed directly.
      /// </summary>
      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         object outputData = inputData;
         if (inputData != null)
         {
            if (inputData is ICollection)
            {
               var outputList = new ArrayList();
               foreach (var item in ((ICollection)inputData))
               {
                  outputList.Add(TransformSingleItem(item));
               }
               outputData = outputList.ToArray(typeof(object));
            }
            else
            {
               outputData = TransformSingleItem(inputData);
            }
         }

         return outputData;
      }

      private static object TransformSingleItem(object inputData)
      {
         object output = inputData;
         // Unwrapping a PSObject lets descriptors piped from PowerShell match, and unmatched
         // inputs keep their original wrapper.
         object baseObject = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         var logDesc = baseObject as LogDescriptor;

         if (logDesc != null)
         {
            output = logDesc.Key;
         }

         return output;
      }
   }
}
