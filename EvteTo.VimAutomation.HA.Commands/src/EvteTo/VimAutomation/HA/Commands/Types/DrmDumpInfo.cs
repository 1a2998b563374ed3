/*
 * Holds, for one cluster, how many DRM dump files the server reports and the timestamps of the
 * earliest and latest ones. Values are set once in the constructor and exposed read-only, and
 * DrmDumpBundle extends the type with the downloaded bundle file.
 */
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.HA.Commands.Types
{
   class DrmDumpInfo
   {
      private readonly Cluster _cluster;
      private readonly int _totalNumberOfDumpFiles;
      private readonly DateTime _earliestDumpFileTimestamp;
      private readonly DateTime _latestDumpFileTimestamp;

      public DrmDumpInfo(Cluster cluster, int totalNumberOfDumpFiles, DateTime earliestDumpFileTimestamp, DateTime latestDumpFileTimestamp)
      {
         _cluster = cluster;
         _totalNumberOfDumpFiles = totalNumberOfDumpFiles;
         _earliestDumpFileTimestamp = earliestDumpFileTimestamp;
         _latestDumpFileTimestamp = latestDumpFileTimestamp;
      }

      public Cluster Cluster
      {
         get { return _cluster; }
      }

      public int TotalNumberOfDumpFiles
      {
         get { return _totalNumberOfDumpFiles; }
      }

      public DateTime EarliestDumpFileTimestamp
      {
         get { return _earliestDumpFileTimestamp; }
      }

      public DateTime LatestDumpFileTimestamp
      {
         get { return _latestDumpFileTimestamp; }
      }

      public override string ToString()
      {
         // Joins the four values with colons, each in its own default string form.
         return String.Format("{0}:{1}:{2}:{3}", Cluster, TotalNumberOfDumpFiles, EarliestDumpFileTimestamp, LatestDumpFileTimestamp);
      }
   }
}
