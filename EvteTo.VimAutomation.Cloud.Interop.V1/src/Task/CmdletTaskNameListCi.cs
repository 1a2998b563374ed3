/*
 * Holds shared CmdletTaskName instances, each named by the string passed to it. They are created
 * once, when the class is first initialized.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Task
{
   /// <summary>
   /// CI cmdlet task names.
   /// </summary>
   public class CmdletTaskNameListCi
   {
	   public static readonly CmdletTaskName NEW_CIVAPP = new CmdletTaskName("New.CiVApp");
	   public static readonly CmdletTaskName SET_CIVAPP = new CmdletTaskName("Set.CiVApp");
   }
}
