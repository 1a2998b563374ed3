namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm
{
   /// <summary>
   /// The managed object type names (RDN keys) the VM helpers build ids and queries with.
   /// </summary>
   internal static class MoTypes
   {
      internal const string VirtualMachine = "VirtualMachine";

      /// <summary>
      /// The RDN key the datastore service gives datastore browsers.
      /// </summary>
      internal const string DatastoreBrowser = "DatastoreBrowser";

      internal const string Task = "Task";
   }
}
