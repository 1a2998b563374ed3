/*
 * Removes guest customization specs one at a time, asking for confirmation on each, and deletes
 * every confirmed spec at once through the core service. GetMoListFromCmdletParameter converts the
 * bound specs into the core object list for the base class. DoWork receives a client and such a
 * list, downcasts each entry, asks ShouldProcess and calls the removal.
 * CreateConnectionDispatchHelper supplies the dispatch helper the base class uses. A failing spec
 * is written as a non-terminating error, and the loop carries on with the next one.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
   using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

   /// <summary>
   /// Removes guest customization specifications; they are not inventory objects, so
   /// AffectedObjectTypes is null.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "OSCustomizationSpec", DefaultParameterSetName="DefaultSet",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveOSCustomizationSpec : BaseCmdlet
   {
      /// <summary>
      /// Backs the OSCustomizationSpec parameter and stays null until it is bound; DoWork checks
      /// that property before it loops.
      /// </summary>
      private OSCustomizationSpec[] _customizationSpec;
      private VIServer[] _server;
      
      protected override Type[] AffectedObjectTypes => null;

      /// <summary>
      /// This parameter is in the set named as DefaultParameterSetName. Mandatory is declared
      /// through ViParameter, not Parameter, and ValidateNotNullOrEmpty rejects a null or empty
      /// array.
      /// </summary>
      [Parameter(Position = 0, ParameterSetName="DefaultSet", ValueFromPipeline=true)]
      [ValidateNotNullOrEmpty]
      [Alias("Spec", "CustomizationSpec")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(OSCustomizationSpec))]
      public OSCustomizationSpec[] OSCustomizationSpec {
         get { return _customizationSpec; }
         set { _customizationSpec = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Specs are converted to the common core interop type here, and DoWork later downcasts them
      /// to OSCustomizationSpecInterop. The reported name matches one of the aliases rather than
      /// the property name.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(OSCustomizationSpec);
         parameterName = "CustomizationSpec";
         // True means Server only resolves spec names.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// The error delegate passed in is forwarded unchanged, so errors raised during dispatch
      /// reach the same writer as the errors from the base helper.
      /// </summary>
      protected override ConnectionDispatchHelper CreateConnectionDispatchHelper(WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate) {
         // The false argument changes how connections are dispatched; its effect lives in
         // ConnectionDispatchHelper.
         return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, false);
      }

      /// <summary>
      /// _opName becomes the action text that DoWork passes to ShouldProcess for each spec.
      /// </summary>
      public RemoveOSCustomizationSpec() {
         _opName =
            ResourceHelper.ResourceService.GetString(
               "Core_RemoveCustomizationSpec_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                              List<VIObjectCoreInterop> moList)
      {
         // The list goes through NullToDefault before DowncastList types each entry as
         // OSCustomizationSpecInterop for the loop below.
         var entityList =
            CommonUtil.DowncastList<VIObjectCoreInterop, OSCustomizationSpecInterop>(
               CommonUtil.NullToDefault(moList));
         // With no specs bound nothing is removed and an empty list is returned.
         if (OSCustomizationSpec != null) {
            foreach (var osCustomizationSpec in entityList) {
               // The spec name is the target and the operation name the action shown in the
               // prompt.
               if (ShouldProcess(osCustomizationSpec.Name, _opName)) {
                  try {
                     // The service is reached through the static factory, not through client, so
                     // this call takes no connection argument.
                     ViCoreServiceFactory.ViCoreService.RemoveCustomizationSpec(osCustomizationSpec);
                  }
                  catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimException) {
                     // VimException is caught first and goes to the instance message helper. Any
                     // other exception falls to the general catch below, so one bad spec never
                     // stops the loop.
                     _messageHelper.WriteNonTerminatingError(vimException);
                  }
                  catch (Exception e)
                  {
                     // The client's connection id is passed with the error, which tells the user
                     // which server the failure came from.
                     MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
                  }
               }
            }
         }
         // Removal is done at once, so no tasks are returned.
         return new List<TaskInterop>();
      }
   }
}
