using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest
{
   /// <summary>
   /// The result of a script run in the guest operating system.
   /// </summary>
   public interface VMScriptResult
   {
      /// <summary>
      /// Gets the virtual machine the script ran in.
      /// </summary>
      VirtualMachine VM { get; }

      /// <summary>
      /// Gets the exit code of the script.
      /// </summary>
      int ExitCode { get; }

      /// <summary>
      /// Gets the output of the script.
      /// </summary>
      string ScriptOutput { get; }
   }
}
