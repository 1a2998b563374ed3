namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// Zero is Unknown, so a default-initialized value reads as an undefined scope.
   /// </summary>
   public enum CIPortGroupScopeType
   {
      /// <summary>Unknown/undefined value</summary>
      Unknown = 0,

      /// <summary>Global and available to all Org VDCs</summary>
      Global = 1,

      /// <summary>Org scoped</summary>
      Org = 2,

      /// <summary>vApp scoped</summary>
      VApp = 3,

      /// <summary>Port group scope as the port group query reports it: not shared</summary>
      Unshared = 4,

      /// <summary>Port group scope as the port group query reports it: both scopes</summary>
      Both = 5,

      /// <summary>Port group scope as the port group query reports it: any scope</summary>
      Star = 6
   }
}
