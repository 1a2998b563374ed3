namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// The nouns of the cmdlet names, shared by the cmdlets that name the same kind of object.
   /// </summary>
   public static class Utils
   {
      /// <summary>
      /// Nouns of cmdlets that always work on a group of objects.
      /// </summary>
      public static class BaseNouns
      {
         public const string Tools = "Tools";
      }

      /// <summary>
      /// Nouns naming one object of a kind.
      /// </summary>
      public static class SingularNouns
      {
         public const string AdvancedSetting = "AdvancedSetting";
         public const string VApp = "VApp";
         public const string VIServer = "VIServer";
      }
   }
}
