namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   ///   Represent OSCustomizationSpec operating system type
   /// </summary>
   public enum OSType
   {
      /// <summary>
      ///  The operating system is Microsoft Windows
      /// </summary>
      Windows,

      /// <summary>
      /// The operating system is Linux
      /// </summary>
      Linux,
   }
}
