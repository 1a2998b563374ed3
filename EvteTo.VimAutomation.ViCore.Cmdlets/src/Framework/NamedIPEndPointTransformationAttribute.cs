/*
 * Argument transformation that turns endpoint-like inputs into NamedIPEndPoint values. Each
 * element of a collection, or the single value, is unwrapped from PSObject and converted according
 * to its runtime type. An unsupported type aborts binding with a ParameterBindingException instead
 * of passing through as it would in the sibling transformations.
 */
using System.Collections;
using System.Management.Automation;
using System.Net;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Converts an IP Address to a NamedIPEnpoint instance.
   /// </summary>
   public class NamedIPEndPointTransformationAttribute : ArgumentTransformationAttribute
   {
      public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
      {
         // Starting at null means a null argument yields null. For a collection, the first
         // unconvertible element throws and stops the whole transformation.
         object outputData = null;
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

      private static object TransformSingleItem(object inputObject)
      {
         // unwrap PSObject
         if (inputObject is PSObject)
         {
            inputObject = ((PSObject)inputObject).BaseObject;
         }

         // support multiple input types
         object outputObject;
         // Types are tested in this order, so an input that is already a NamedIPEndPoint is
         // returned as is before the IPEndPoint branch is reached.
         if (inputObject is NamedIPEndPoint)
         {
            var namedIPEndpoint = (NamedIPEndPoint)inputObject;
            outputObject = namedIPEndpoint;
         }
         else if (inputObject is IPEndPoint)
         {
            var ipEndpoint = (IPEndPoint)inputObject;
            outputObject = new NamedIPEndPoint(ipEndpoint.Address.ToString(), ipEndpoint.Port);
         }
         else if (inputObject is IPAddress)
         {
            var ipAddress = (IPAddress)inputObject;
            // A bare address carries no port, so null is passed typed as int? to pick that
            // constructor.
            outputObject = new NamedIPEndPoint(ipAddress.ToString(), (int?)null);
         }
         else if (inputObject is string)
         {
            var address = (string)inputObject;
            outputObject = CommonUtil.TryParseAddress(address);
         }
         else
         {
            // Invalid inputobject
            // throw an exception
            var message = string.Format(
                     EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_NamedIPEndPointTransformationAttribute_TransformSingleItem_UnexpectedType,
                     inputObject.GetType().Name,
                     typeof(NamedIPEndPoint).Name);
            throw new ParameterBindingException(message);
         }

         return outputObject;
      }
   }
}
