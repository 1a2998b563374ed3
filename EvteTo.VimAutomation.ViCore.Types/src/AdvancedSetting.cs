using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents entity AdvancedSetting
   /// </summary>
   public interface AdvancedSetting : VIObject
   {
      /// <summary>
      /// Value of this AdvancedSetting
      /// </summary>
      object Value { get; }

      /// <summary>
      /// Reference to the entity the AdvancedSetting is associated with
      /// </summary>
      VIObject Entity { get; }

      /// <summary>
      /// Description of this AdvancedSetting
      /// </summary>
      string Description { get; }

      /// <summary>
      /// Type of this AdvanedSetting
      /// </summary>
      AdvancedSettingType? Type { get; }
   }
}
