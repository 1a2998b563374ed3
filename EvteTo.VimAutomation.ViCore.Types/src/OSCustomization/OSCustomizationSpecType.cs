namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   /// Defines how OSCustomizationSpecs are persisted.
   /// </summary>
   public enum OSCustomizationSpecType
   {
      /// <summary>
      /// Specifies that the specification is not persisted on disk and it is only available
      /// while the client is connected to the server.
      /// </summary>
      NonPersistent,

      /// <summary>
      /// Specifies that the specification is persisted and it is available even by other sessions.
      /// </summary>
      Persistent,
   }
}
