using System;
using System.Threading;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// The recent server list of Connect-VIServer (the menu shown with -Menu), kept per server
   /// group. The list itself is kept by the shared recent server list class, compiled into this
   /// part from the cloud commands (Util/RecentServerManager.cs), so both connect cmdlets keep
   /// their lists in the same file format and place.
   /// </summary>
   internal static class RecentServerManager
   {
      /// <summary>
      /// The servers of the group, most used first; null when none was recorded yet.
      /// </summary>
      public static string[] GetRecentServerList(string serverGroup)
      {
         return new EvteTo.VimAutomation.Cloud.Commands.Util.RecentServerManager(serverGroup).GetRecentServerList();
      }

      /// <summary>
      /// Records a connection to the server in the group's list.
      /// </summary>
      public static void RegisterRecentServerHit(string server, string serverGroup)
      {
         new EvteTo.VimAutomation.Cloud.Commands.Util.RecentServerManager(serverGroup).RegisterRecentServerHit(server);
      }
   }

   /// <summary>
   /// Usage figures of Connect-VIServer: when its end processing finished and how many objects it
   /// wrote to the pipeline.
   /// </summary>
   internal static class UsageInfo
   {
      private static int _objectsProduced;

      public static DateTime EndProcessingStartTime { get; set; }

      public static int ObjectsProduced
      {
         get { return _objectsProduced; }
         set { Interlocked.Exchange(ref _objectsProduced, value); }
      }
   }
}
