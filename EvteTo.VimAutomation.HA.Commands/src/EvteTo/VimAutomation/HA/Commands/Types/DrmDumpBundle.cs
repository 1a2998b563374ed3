/*
 * Extends the dump statistics of DrmDumpInfo with the local file of a downloaded DRM bundle, the
 * result written when the cmdlet downloads files.
 */
using System;
using System.IO;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.HA.Commands.Types
{
   class DrmDumpBundle : DrmDumpInfo
   {
      private readonly FileInfo _bundle;

      public DrmDumpBundle(Cluster cluster, int totalNumberOfDumpFiles, DateTime earliestDumpFileTimestamp,
                            DateTime latestDumpFileTimestamp, FileInfo bundleFile)
         : base(cluster, totalNumberOfDumpFiles, earliestDumpFileTimestamp, latestDumpFileTimestamp)
      {
         _bundle = bundleFile;
      }

      public FileInfo Bundle
      {
         get { return _bundle; }
      }

      public override string ToString()
      {
         // Same colon-joined form as the base class, with the bundle file appended as a fifth
         // field.
         return String.Format("{0}:{1}:{2}:{3}:{4}", this.Cluster, this.TotalNumberOfDumpFiles, this.EarliestDumpFileTimestamp, this.LatestDumpFileTimestamp, this.Bundle);
      }
   }
}
