namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Version of the tool, for example Major 5, Minor 1, Build 0 and Revision 0 read as 5.1.0.0.
   /// </summary>
   public interface PowerCLIVersion
   {
      /// <summary>
      /// Major version of PowerCLI.
      /// </summary>
      int Major { get; }

      /// <summary>
      /// Minor version of PowerCLI.
      /// </summary>
      int Minor { get; }

      /// <summary>
      /// Build version of PowerCLI.
      /// </summary>
      int Build { get; }

      /// <summary>
      /// Revision version of PowerCLI.
      /// </summary>
      int Revision { get; }

      /// <summary>
      /// Copyright of PowerCLI.
      /// </summary>
      string Copyright { get; }

      /// <summary>
      /// Company of PowerCLI.
      /// </summary>
      string Company { get; }

      /// <summary>
      /// User-Friendly version of PowerCLI.
      /// </summary>
      string UserFriendlyVersion { get; }
   }
}
