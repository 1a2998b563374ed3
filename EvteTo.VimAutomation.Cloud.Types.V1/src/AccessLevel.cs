/*
 * Access levels for an access rule; Unknown is -1, outside the other values.
 */
namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public enum AccessLevel
   {
      Unknown = -1,

      Read = 1,

      ReadWrite = 3,

      FullControl = 7
   }
}
