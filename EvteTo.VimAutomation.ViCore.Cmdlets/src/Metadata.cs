namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// The nouns of the cmdlets that name theirs through a constant.
   /// </summary>
   internal static class Metadata
   {
      public const string VM = "VM";

      public const string VApp = "VApp";

      public const string VMResourceConfiguration = "VMResourceConfiguration";
   }
}
