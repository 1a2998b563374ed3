/*
 * The private constructor makes NoMigration, built once, the only instance outside code gets.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.VM {
   public class VFlashCacheMigrationOption : AdvancedOption {
      private VFlashCacheMigrationOption() {}

      public static VFlashCacheMigrationOption NoMigration = new VFlashCacheMigrationOption();
   }
}
