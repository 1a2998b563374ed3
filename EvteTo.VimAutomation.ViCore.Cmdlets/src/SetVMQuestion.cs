/*
 * Answers the questions that virtual machines are waiting on, either with an option the caller
 * names or with each question's default option. The parameter setters store the bound values in
 * private fields. GetMoListFromCmdletParameter converts the piped questions to interop objects,
 * and DoWork takes a list of such objects. For each question, DoWork resolves the answer through
 * GetChosenOption (by option id first, then by label), asks for confirmation, and submits the
 * answer through the client's VM service. A VimException for one question is written as a
 * non-terminating error, so the remaining questions are still handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// use this to select one of the offered answers to the question posted by the virtual machine
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMQuestion", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new[] { typeof(VMQuestion) })]
   public class SetVMQuestion : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region private members

      // Names of the two parameter sets; DoWork compares ParameterSetName with these to decide
      // between a named option and the default.
      private const string PSetDefaultOption = "default";
      private const string PSetOption = "option";

      private bool _default;
      private string _option;
      private VMQuestion[] _vmQuestion;

      #endregion

      #region Parameters

      /// <summary>
      /// the virtual machine questions from which the answer would be set
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [Alias("Question")]
      [ValidateNotNullOrEmpty]
      public VMQuestion[] VMQuestion
      {
         set
         {
            _vmQuestion = value;
         }
         get
         {
            return _vmQuestion;
         }
      }

      /// <summary>
      /// identifies the option to use.
      /// this can either be an option label or a VMQuestionOption object.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ParameterSetName = PSetOption)]
      [ValidateNotNullOrEmpty]
      public Object Option
      {
         set
         {
            // An option object is reduced to its label here, so a string and a VMQuestionOption
            // are resolved the same way later by GetChosenOption. A null value is stored as a null
            // string, and any other type fails parameter binding.
            if (value is VMQuestionOption)
            {
               _option = ((VMQuestionOption)value).Label;
            }
            else if (value is string || value == null)
            {
               _option = (string)value;
            }
            else
            {
               throw new ParameterBindingException(Strings.Core_SetVmQuestion_Option_set_InvalidType);
            }

         }
         get
         {
            return _option;
         }
      }

      /// <summary>
      /// use the default option defined in the VirtualMachineQuestionInfo object
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = PSetDefaultOption)]
      [Alias("Default")]
      [ValidateNotNullOrEmpty]
      public SwitchParameter DefaultOption
      {
         set
         {
            _default = value;
         }
         get
         {
            return _default;
         }
      }
      
      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      ///<summary>See base.GetMoListFromCmdletParameter()</summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // The piped questions are converted to their interop form; parameterName reports which
         // cmdlet parameter the list came from.
         moList = MoHelper.ConvertToVersion<VMQuestionInterop>(VMQuestion).ToArray();
         parameterName = "VMQuestion";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Each interop question is also passed to GetChosenOption, which takes a VMQuestion.
         foreach (var question in CommonUtil.DowncastList<VIObjectCoreInterop, VMQuestionInterop>(moList))
         {
            try
            {
               // Check if there is a default option
               if ((ParameterSetName == PSetDefaultOption) &&
                  (question.DefaultOption == null))
               {
                  // With -DefaultOption, a question that has no default cannot be answered.
                  // Throwing here sends it to the catch below, which reports it and moves on to
                  // the next question.
                  throw new VimException(
                     "Core_SetVmQuestion_DoWork_NoDefaultOption",
                     ErrorCategory.InvalidArgument,
                     string.Format(Strings.Core_SetVmQuestion_DoWork_NoDefaultOption, question.Text),
                     VimExceptionSeverity.Terminating,
                     null,
                     null,
                     null,
                     client.ConnectionId);
               }

               // In the option set, the option is already resolved here to build the confirmation
               // text, so a label that is missing or ambiguous throws before any prompt is shown.
               // The default set appends a marker to the default option's label instead.
               var action = string.Format(
                  Strings.Core_SetVmQuestion_DoWork_ActionMessage,
                  ParameterSetName == PSetOption ?
                     ((VMQuestionOption)GetChosenOption(question, (string)Option, client)).Label
                     : question.DefaultOption.Label + " (default answer)",
                  question.Text);
               // The cmdlet declares ConfirmImpact.High, so this usually prompts unless
               // confirmation is turned off. Nothing is submitted if the caller declines or uses
               // -WhatIf.
               if (ShouldProcess(action, action, Strings.Core_SetVm_DoWork_ActionCaption))
               {
                  if (ParameterSetName == PSetOption)
                  {
                     // The option is resolved again from the same label, and that result is the
                     // one submitted.
                     VMQuestionOptionInterop chosenOption = GetChosenOption(question, (string)Option, client);
                     question.GetClient().VmService.SetVMQuestion(question, chosenOption);
                  }
                  else
                  {
                     // Call with the default option
                     question.GetClient().VmService.SetVMQuestion(question, (VMQuestionOptionInterop)question.DefaultOption);
                  }
               }
            }
            catch (VimException vex)
            {
               // Only VimException is caught, and the loop then continues with the next question.
               _messageHelper.WriteNonTerminatingError(vex);
            }
         }
         // No task list is returned. Each answer is submitted by the SetVMQuestion call inside the
         // loop.
         return null;
      }

      /// <summary>
      /// Returns the option that has the specified option label in the specified question
      /// </summary>
      static VMQuestionOptionInterop GetChosenOption(VMQuestion question, string optionLabel, VIAutomation client)
      {
         // A single matcher is built from the label, so what counts as a match follows
         // CommonUtil.CreateMatcher and MatchAny.
         var optionLabelMatcher = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(new[] { optionLabel });
         VMQuestionOptionInterop chosenOption = null;
         bool foundMatch = false;

         // The first pass matches against OptionId. A second option that matches throws, so an
         // ambiguous id never picks an option arbitrarily. For example, with ids "0" and "1" and
         // labels "Yes" and "No", the value "1" is resolved here.
         foreach (VMQuestionOptionInterop option in question.Options)
         {
            if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(optionLabelMatcher, option.OptionId))
            {
               if (foundMatch)
               {
                  throw new InvalidArgument("Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedById",
                     ErrorCategory.InvalidArgument,
                     string.Format(Strings.Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedById, optionLabel),
                     VimExceptionSeverity.Terminating,
                     null, null, null, client.ConnectionId, null, null, null);
               }
               else
               {
                  chosenOption = option;
                  foundMatch = true;
               }
            }
         }

         // The label pass runs only when no id matched, so an id match takes precedence over a
         // label match. foundMatch is still false at this point, so the duplicate check below
         // applies only to label matches. With the example above, "No" is resolved here.
         if (chosenOption == null)
         {
            // chosenOption not initialized in the first loop, maybe there is a match by the option Label. Check it.
            foreach (VMQuestionOptionInterop option in question.Options)
            {
               if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(optionLabelMatcher, option.Label))
               {
                  if (foundMatch)
                  {
                     throw new InvalidArgument("Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedByName",
                        ErrorCategory.InvalidArgument,
                        string.Format(Strings.Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedByName, optionLabel),
                        VimExceptionSeverity.Terminating,
                        null, null, null, client.ConnectionId, null, null, null);
                  }
                  else
                  {
                     chosenOption = option;
                     foundMatch = true;
                  }
               }
            }
         }

         // Neither the id pass nor the label pass matched, so the label is reported as not found
         // among the question's options.
         if (chosenOption == null)
         {
            throw new InvalidArgument("Core_SetVmQuestion_GetChosenOption_OptionNotFound",
               ErrorCategory.InvalidArgument,
               string.Format(Strings.Core_SetVmQuestion_GetChosenOption_OptionNotFound, optionLabel),
               VimExceptionSeverity.Terminating,
               null, null, null, client.ConnectionId, null, null, null);
         }

         return chosenOption;
      }
   }
}
