namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// The path syntax of the inventory and datastore providers: paths start at the root "\",
   /// elements are separated by "\" (or "/"), and inside a datastore the separator is "/". The
   /// root element "LastConnectedVCenterServer" stands for the vCenter Server connected last.
   /// </summary>
   public static class VimProviderPath
   {
      public const char PathDelimiter = '\\';

      public const char AlternatePathDelimiter = '/';

      public const char DatastorePathDelimiter = '/';

      public const string Root = "\\";

      public const string LastConnectedVIServerRoot = Root + "LastConnectedVCenterServer";
   }
}
