/*
 * Carries the disks of a storage DRS disk anti-affinity rule as an advanced option, built from
 * either disk identifier strings or HardDisk objects. Each constructor throws ArgumentException on
 * a null or empty argument.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public class SdrsVMDiskAntiAffinityRule : AdvancedOption
   {
      private readonly HardDisk[] _disks;
      private readonly String[] _diskIdentifier;

      /// <summary>
      /// Only identifiers are stored on this path, so Disks stays null for rules built this way.
      /// </summary>
      public SdrsVMDiskAntiAffinityRule(params String[] diskIdentifier)
      {
         if (diskIdentifier == null || diskIdentifier.Length == 0)
         {
            throw new ArgumentException("diskIdentifier cannot be empty.", "diskIdentifier");
         }

         _diskIdentifier = diskIdentifier;
      }

      public SdrsVMDiskAntiAffinityRule(params HardDisk[] disks)
      {
         if (disks == null || disks.Length == 0)
         {
            throw new ArgumentException("disks cannot be empty.", "disks");
         }

         _disks = disks;
         // Derives each identifier from the disk's Uid through DistinguishedName.GetRdnValue, so
         // DiskIdentifier matches Disks index by index.
         _diskIdentifier = Array.ConvertAll(disks, input => DistinguishedName.GetRdnValue(input.Uid));
      }

      public HardDisk[] Disks
      {
         get { return _disks; }
      }

      public String[] DiskIdentifier
      {
         get { return _diskIdentifier; }
      }
   }
}
