/*
 * Describes one answer option of a VM question, with the question id, option id, label and
 * summary.
 */
using EvteTo.VimAutomation.ViCore.Types;

namespace EvteTo.VimAutomation.Client20
{
   public interface VMQuestionOptionImpl : EvteTo.VimAutomation.Types.VMQuestionOption
   {
      string QuestionId { get; }

      string OptionId { get; }

      string Label { get; }

      string Summary { get; }
   }
}
