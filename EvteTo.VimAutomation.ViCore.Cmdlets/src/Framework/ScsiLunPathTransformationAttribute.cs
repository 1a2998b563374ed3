/*
 * Turns bound parameter values into SCSI LUN path objects. Each value is unwrapped from PSObject,
 * kept if already a ScsiLunPath, wrapped in StringWrapperScsiLunPath if it is a string, and
 * otherwise returned as is. A collection is handled by applying the same step to each element.
 */
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate.DefaultValue;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Transforms string parameters into ScsiLunPath objects.
   /// </summary>
   public class ScsiLunPathTransformationAttribute : ArgumentTransformationAttribute
   {
      public override Object Transform(
         EngineIntrinsics engineIntrinsics, object inputData)
      {
         Object result = null;
         if (inputData != null)
         {
            // Strings are not ICollection, so one path name goes to TransformSingleItem directly.
            if (inputData is ICollection)
            {
               ArrayList transInputData = new ArrayList();
               foreach (var item in (inputData as ICollection))
               {
                  transInputData.Add(TransformSingleItem(item));
               }
               // The result is an object[] that keeps element order and may mix wrapped strings
               // with untouched items; null input returns null.
               result = transInputData.ToArray(typeof(object));
            }
            else
            {
               result = TransformSingleItem(inputData);
            }
         }
         return result;
      }

      private static Object TransformSingleItem(Object inputObject)
      {
         if (inputObject is PSObject)
         {
            inputObject = (inputObject as PSObject).BaseObject;
         }

         if (inputObject is ScsiLunPath)
         {
            return inputObject;
         }
         else if (inputObject is string)
         {
            return new StringWrapperScsiLunPath((inputObject as string));
         }

         return inputObject;
      }
   }
}
