namespace EvteTo.VimAutomation.ViCore.Types.V1.Vsan
{
   /// <summary>
   /// Specifies what happens to the vSAN data of a host that enters maintenance mode.
   /// </summary>
   public enum VsanDataMigrationMode
   {
      /// <summary>
      /// Move enough data that every object stays accessible.
      /// </summary>
      EnsureObjectAccessibility,
      /// <summary>
      /// Move all data off the host.
      /// </summary>
      EvacuateAllData,
      /// <summary>
      /// Move no data.
      /// </summary>
      NoDataMigration
   }
}
