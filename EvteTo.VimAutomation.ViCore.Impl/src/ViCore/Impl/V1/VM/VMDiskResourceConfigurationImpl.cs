/*
 * Holds one virtual disk's resource settings as a fixed snapshot set by the internal constructor:
 * an integer key, a share count with its level, and an optional I/O-per-second limit.
 */
using System;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM
{
   [Serializable]
   public class VMDiskResourceConfigurationImpl : VMDiskResourceConfiguration
   {
      public int Key { get { return _key; } }
      public int NumDiskShares { get { return _numDiskShares; } }
      public SharesLevel DiskSharesLevel { get { return _diskSharesLevel; } }
      public long? DiskLimitIOPerSecond { get { return _diskLimitIOPerSecond; } }

      internal VMDiskResourceConfigurationImpl(int key, int numDiskShares, long? diskLimitIOPerSecond,
                                               SharesLevel diskSharesLevel)
      {
         _key = key;
         _numDiskShares = numDiskShares;
         _diskSharesLevel = diskSharesLevel;
         _diskLimitIOPerSecond = diskLimitIOPerSecond;
      }

      /// <summary>
      /// Prints the shares level, a colon, then the share count; the key and the I/O limit are left
      /// out.
      /// </summary>
      public override string ToString()
      {
         return String.Format("{0}:{1}", DiskSharesLevel, NumDiskShares);
      }

      #region Private fields

      private readonly int _key;
      private readonly int _numDiskShares;
      private readonly SharesLevel _diskSharesLevel;
      private readonly long? _diskLimitIOPerSecond;
      #endregion
   }
}
