/*
 * Fixed string keys for PI object kinds; each constant's value equals its own name.
 */
namespace EvteTo.VimAutomation.PCloud.Types.V1 {

   public static class DnKeyListPI {
      public const string PIServer = "PIServer";
      public const string PIDatacenter = "PIDatacenter";
      public const string PIComputeInstance = "PIComputeInstance";
      public const string PIServiceGroup = "PIServiceGroup";
   }

}
