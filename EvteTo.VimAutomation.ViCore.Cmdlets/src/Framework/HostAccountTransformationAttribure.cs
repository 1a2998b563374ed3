/*
 * Argument transformation that swaps host account objects for their Id and leaves every other
 * value as given.
 */
using System.Collections;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Converts HostAccount instances to Id strings.
   /// </summary>
   public class HostAccountTransformationAttribure : ArgumentTransformationAttribute
   {
      /// <summary>
      /// A null argument passes through unchanged. Any ICollection becomes an object[] of
      /// transformed items in enumeration order, so a collection of two accounts yields their two
      /// Ids, and anything else is transformed as one item.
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
         // The PSObject wrapper is looked through only for the type test, so a non-account item is
         // returned still wrapped.
         object baseObject = inputData is PSObject ? ((PSObject)inputData).BaseObject : inputData;
         var acct = baseObject as HostAccount;

         if (acct != null)
         {
            output = acct.Id;
         }

         return output;
      }
   }
}
