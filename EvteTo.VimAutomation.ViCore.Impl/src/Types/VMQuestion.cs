/*
 * Read-only pending question on a VM: VM id, question id, text, the options offered and the
 * default option.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents an VM Question
   /// </summary>
   public interface VMQuestion : VIObjectCore
   {
      string VMId { get; }

      string QuestionId { get; }

      string Text { get; }

      /// <summary>
      /// Both option types are fully qualified so they resolve to the V1 type and not the
      /// VMQuestionOption interface in this namespace.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VM.VMQuestionOption[] Options { get; }

      EvteTo.VimAutomation.ViCore.Types.V1.VM.VMQuestionOption DefaultOption { get; }
   }
}
