/*
 * Describes a question raised for a virtual machine: its text, the options it can be answered
 * with, and the default option.
 */
using EvteTo.VimAutomation.ViCore.Types;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20
{
   using ViCore.Types.V1.VM;

   public interface VMQuestionImpl: EvteTo.VimAutomation.Types.VMQuestion, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMId { get; }

      string QuestionId { get; }

      string Text { get; }

      VMQuestionOption[] Options { get; }

      /// <summary>
      /// DefaultOption has the same type as the elements of Options.
      /// </summary>
      VMQuestionOption DefaultOption { get; }
   }
}
