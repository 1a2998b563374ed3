/*
 * Implements a cmdlet that renames custom attributes. The attributes arrive through the pipeline
 * or by position, and the new name arrives first by position. Each attribute is converted to
 * interop form, confirmed with ShouldProcess, renamed through the inventory service's
 * SetAnnotation, and the result is written to the pipeline. An InvalidArgument failure is
 * rewrapped as a "cannot find annotation" error naming the attribute, and any other VimException
 * is written as is. Both kinds are non-terminating, and no tasks are returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Set,
           "CustomAttribute",
           SupportsShouldProcess = true,
           ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(CustomAttribute))]
   public class SetCustomAttribute : AnnotationCmdletBase
   {
      #region Backing Fields

      private CustomAttribute[] _customAttribute;
      private VIServer[] _server;

      #endregion


      #region Parameters

      /// <summary>
      /// With Name at position 0 and this parameter at position 1, the positional form is the new
      /// name followed by the attribute.
      /// </summary>
      [Parameter(Position = 1,
                 ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(CustomAttribute))]
      [ViParameter(Mandatory = true)]
      public CustomAttribute[] CustomAttribute
      {
         get { return _customAttribute; }
         set { _customAttribute = value; }
      }

      [Parameter(Position = 0,
                 Mandatory = true)]
      public string Name
      {
         // The value is stored in the _name field that this class uses but does not declare;
         // DoWork passes that field to SetAnnotation.
         get { return _name; }
         set { _name = value; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         moList = MoHelper
            .ConvertToVersion<CustomAttributeInterop>(_customAttribute)
            .ToArray();
         parameterName = "CustomAttribute";
         // Unlike Set-Cluster, this cmdlet reports false for the server-parameter flag.
         isServerParameterObnOnly = false;
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion


      #region BaseCmdlet methods


      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<VIObjectCoreInterop> moList)
      {
         ValidateInputParameters();

         string activity = Resources.Strings.Core_SetAnnotation_DoWork_ActionCaption;

         foreach (CustomAttributeInterop attrInterop in moList)
         {
            string actionMessage = string
               .Format(Resources.Strings.Core_SetAnnotation_DoWork_ActionMessage, attrInterop.Name, attrInterop.TargetType);

            if (ShouldProcess(actionMessage, actionMessage, activity))
            {
               try
               {
                  // Passing true enumerates a returned collection, so each item is written to the
                  // pipeline separately.
                  WriteObject(client.InventoryService.SetAnnotation(attrInterop, _name), true);
               }
               catch (InvalidArgument ae)
               {
                  // The original exception is kept as the inner error, and the attribute's name is
                  // the format argument of the message.
                  var ause =
                     ExceptionHelper.CreateClientSideException("Core_SetAnnotation_DoWork_CantFindAnnotation",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                        null,
                        ae,
                        typeof(ViError),
                        ResourceHelper.ResourceService, null,
                        new object[] { attrInterop.Name });
                  _messageHelper.WriteNonTerminatingError(ause);
               }
               catch (VimException ve)
               {
                  _messageHelper.WriteNonTerminatingError(ve);
               }
            }
         }

         // Renames complete inside the loop, so an empty list is returned and the base class has
         // no tasks to wait on.
         return new List<TaskInterop>();
      }
      #endregion
   }
}
