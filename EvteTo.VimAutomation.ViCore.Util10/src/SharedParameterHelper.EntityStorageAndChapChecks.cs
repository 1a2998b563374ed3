using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   public static partial class SharedParameterHelper
   {
      /// <summary>
      /// Server object types on which alarms can be defined (the managed entities).
      /// </summary>
      private static readonly HashSet<string> AlarmEntityTypes = new HashSet<string>(StringComparer.Ordinal)
      {
         "Folder", "Datacenter", "ClusterComputeResource", "ComputeResource", "HostSystem", "ResourcePool",
         "VirtualApp", "VirtualMachine", "Datastore", "StoragePod", "Network", "OpaqueNetwork",
         "DistributedVirtualPortgroup", "DistributedVirtualSwitch", "VmwareDistributedVirtualSwitch"
      };

      /// <summary>
      /// Fails when alarms cannot be defined on <paramref name="obj"/>: only inventory objects
      /// backed by a server entity (folders, datacenters, clusters, hosts, pools, vApps, VMs,
      /// datastores and networks) carry alarms.
      /// </summary>
      public static void AssertPowerCliObjectSupportsAlarms(Sdk.Interop.V1.VIObjectCoreInterop obj)
      {
         if (obj == null)
            return;

         var viObject = obj as VIObjectInterop;
         string type = null;
         if (viObject != null && viObject.Id != null)
         {
            string value;
            MoHelper.GetTypeAndValueById(viObject.Id, out type, out value);
         }

         if (type == null || !AlarmEntityTypes.Contains(type))
         {
            throw new InvalidArgument("ViCore_SharedParameterHelper_AlarmsNotSupported", ErrorCategory.InvalidArgument,
               String.Format("Alarms are not supported on '{0}'.", obj),
               VimExceptionSeverity.Error, obj, null, null, null, null, null, "Entity");
         }
      }

      /// <summary>
      /// Drops the items that lie inside another item of the list (and repeated items), so that
      /// removing the remaining ones removes each object once. The parents are read from the
      /// server, up to the root.
      /// </summary>
      public static List<T> ExcludeChildInventoryItems<T>(this List<T> items) where T : VIObjectInterop
      {
         var result = new List<T>();
         if (items == null)
            return result;

         var distinct = new List<T>();
         foreach (var item in items)
         {
            if (item != null && !distinct.Any(d => d.Id == item.Id && MoHelper.ClientEquals(d.GetClient(), item.GetClient())))
               distinct.Add(item);
         }

         foreach (var item in distinct)
         {
            var others = new HashSet<string>(
               distinct.Where(d => !ReferenceEquals(d, item) && MoHelper.ClientEquals(d.GetClient(), item.GetClient())).Select(d => d.Id));
            if (others.Count == 0 || !HasAncestorIn(item, others))
               result.Add(item);
         }
         return result;
      }

      private static bool HasAncestorIn(VIObjectInterop item, HashSet<string> ids)
      {
         var moService = item.GetClient().MoService;
         var id = item.Id;
         // The depth bound guards against a cycle in bad server data.
         for (int depth = 0; depth < 64 && id != null; depth++)
         {
            var view = moService.GetViNetView<EvteTo.Vim.ManagedEntity>(id, new[] { "parent" });
            id = view.Parent == null ? null : view.Parent.ConvertToStringId();
            if (id != null && ids.Contains(id))
               return true;
         }
         return false;
      }

      /// <summary>
      /// The storage format of an OVF disk provisioning name (for example "thin",
      /// "monolithicSparse", "eagerZeroedThick"); null for a name that maps to none.
      /// </summary>
      public static VirtualDiskStorageFormat? GetPowerCLIStorageFormat(string diskProvisioning)
      {
         switch ((diskProvisioning ?? String.Empty).Trim().ToLowerInvariant())
         {
            case "thin":
            case "sparse":
            case "sesparse":
            case "monolithicsparse":
            case "twogbmaxextentsparse":
               return VirtualDiskStorageFormat.Thin;
            case "thick":
            case "flat":
            case "lazyzeroedthick":
            case "monolithicflat":
            case "twogbmaxextentflat":
               return VirtualDiskStorageFormat.Thick;
            case "eagerzeroedthick":
               return VirtualDiskStorageFormat.EagerZeroedThick;
            default:
               return null;
         }
      }

      /// <summary>
      /// A cluster keeps swap files with the VM or in the host's datastore; it has nothing to
      /// inherit from.
      /// </summary>
      public static void TryValidateClusterVMSwapfilePolicy(VMSwapfilePolicy? policy)
      {
         if (policy.HasValue && policy.Value == VMSwapfilePolicy.Inherit)
         {
            throw InvalidValue("ViCore_SharedParameterHelper_InvalidClusterVMSwapfilePolicy", "VMSwapfilePolicy",
               policy.Value.ToString(), "is not a valid swap file policy for a cluster; use WithVM or InHostDatastore");
         }
      }

      /// <summary>
      /// The CHAP name to send: the given one, else (when CHAP is used) the adapter's iSCSI name,
      /// with <paramref name="generated"/> telling that the name was made up here.
      /// </summary>
      public static string GetDefaultChapName(string iScsiName, string chapName, ChapType? chapType, out bool generated)
      {
         generated = false;
         if (!String.IsNullOrEmpty(chapName))
            return chapName;

         if (chapType.HasValue && chapType.Value != ChapType.Prohibited)
         {
            generated = true;
            return iScsiName;
         }
         return chapName;
      }

      /// <summary>
      /// The mutual CHAP name to send: the given one, else (when mutual CHAP is enabled or a
      /// mutual password is given) the adapter's iSCSI name.
      /// </summary>
      public static string GetDefaultMutualChapName(string iScsiName, string mutualChapName, string mutualChapPassword,
         bool? mutualChapEnabled, out bool generated)
      {
         generated = false;
         if (!String.IsNullOrEmpty(mutualChapName))
            return mutualChapName;

         if (mutualChapEnabled == true || (mutualChapEnabled == null && !String.IsNullOrEmpty(mutualChapPassword)))
         {
            generated = true;
            return iScsiName;
         }
         return mutualChapName;
      }

      /// <summary>
      /// Rejects CHAP settings that contradict each other: inheriting while giving own values,
      /// credentials with CHAP prohibited or with mutual CHAP disabled.
      /// </summary>
      public static void TryValidateConflictingChapAuthenticationSettings(ChapType? chapType, string chapName, string chapPassword,
         bool? mutualChapEnabled, string mutualChapName, string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap)
      {
         if (inheritChap == true && (chapType.HasValue || chapName != null || chapPassword != null))
            throw ChapConflict("InheritChap", "ChapType, ChapName and ChapPassword cannot be set when the CHAP settings are inherited.");

         if (inheritMutualChap == true && (mutualChapEnabled.HasValue || mutualChapName != null || mutualChapPassword != null))
            throw ChapConflict("InheritMutualChap", "MutualChapEnabled, MutualChapName and MutualChapPassword cannot be set when the mutual CHAP settings are inherited.");

         if (chapType == ChapType.Prohibited && (!String.IsNullOrEmpty(chapName) || !String.IsNullOrEmpty(chapPassword)))
            throw ChapConflict("ChapType", "ChapName and ChapPassword cannot be set when CHAP is prohibited.");

         if (mutualChapEnabled == false && (!String.IsNullOrEmpty(mutualChapName) || !String.IsNullOrEmpty(mutualChapPassword)))
            throw ChapConflict("MutualChapEnabled", "MutualChapName and MutualChapPassword cannot be set when mutual CHAP is disabled.");
      }

      /// <summary>
      /// The conflict checks, and mutual CHAP only together with required CHAP.
      /// </summary>
      public static void TryValidateChapAuthenticationSettings(ChapType? chapType, string chapName, string chapPassword,
         bool? mutualChapEnabled, string mutualChapName, string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap)
      {
         TryValidateConflictingChapAuthenticationSettings(chapType, chapName, chapPassword, mutualChapEnabled, mutualChapName,
            mutualChapPassword, inheritChap, inheritMutualChap);

         if (mutualChapEnabled == true && chapType.HasValue && chapType.Value != ChapType.Required)
            throw ChapConflict("MutualChapEnabled", "Mutual CHAP can be enabled only when ChapType is Required.");
      }

      private static InvalidArgument ChapConflict(string parameterName, string message)
      {
         return new InvalidArgument("ViCore_SharedParameterHelper_InvalidChapSettings", ErrorCategory.InvalidArgument, message,
            VimExceptionSeverity.Error, parameterName, null, null, null, null, null, parameterName);
      }
   }
}
