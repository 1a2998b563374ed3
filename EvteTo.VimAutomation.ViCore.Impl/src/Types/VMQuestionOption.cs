namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents an VM question Option
   /// </summary>
   public interface VMQuestionOption
   {
      /// <summary>
      /// One answer to a VM question; QuestionId links it back to its question.
      /// </summary>
      string QuestionId { get; }

      string OptionId { get; }

      string Label { get; }

      string Summary { get; }
   }
}
