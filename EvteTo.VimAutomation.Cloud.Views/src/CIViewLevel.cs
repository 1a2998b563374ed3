namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Specifies depth of queried view of a resource or object in vCloud Director.
   /// </summary>
   public enum CIViewLevel
   {
      /// <summary>
      /// Depth of view for a query, from the least to the most privileged.
      /// </summary>
      User, Admin, Extension
   }
}
