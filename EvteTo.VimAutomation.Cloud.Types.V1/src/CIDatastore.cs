using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// Sizes are in GB and nullable, so null means the value is unavailable, not zero.
   /// </summary>
   public interface CIDatastore : CIObject, DatastoreRelatedObject, CIExtensionData
   {
      string FileSystem { get; }

      /// <summary>Total capacity in GB.</summary>
      decimal? CapacityGB { get; }

      /// <summary>ProvisionedSpaceGB in GB.</summary>
      decimal? ProvisionedSpaceGB { get; }

      /// <summary>Currently allocated in GB.</summary>
      decimal? UsedSpaceGB { get; }

      decimal? RequestedStorageGB { get; }

      /// <summary>Current Enabled status.</summary>
      bool? Enabled { get; }
   }
}
