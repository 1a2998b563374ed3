/*
 * Validates optional CPU and memory allocation settings and writes them onto a resource
 * configuration spec, and builds a starting spec to write onto. Both update helpers run every
 * argument check before touching the spec, so a rejected call leaves it unchanged. They then copy
 * only the arguments that were supplied, and a null argument keeps the spec's current value. The
 * two helpers differ only in how the invalid-argument exception is built.
 * GetDefaultResourceConfigSpec yields a spec whose allocation and shares objects already exist,
 * which the update helpers dereference without null checks, and MoveResourcePool forwards a pool
 * move to the container-based overload.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Reflection;
   using System.Management.Automation;
   using Vim = EvteTo.Vim;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using System.Collections;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   /// <summary>
   /// <para type="description">
   /// Provides methods for compute resources.
   /// </para>
   /// </summary>
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      #region HELPERS

      /// <summary>
      /// Mutates and returns the same spec instance passed as result. The checks compare only the
      /// arguments of this call, not values already in result, so a new reservation is not tested
      /// against a limit set by an earlier call. result.CpuAllocation and its Shares must be
      /// non-null when any CPU argument is given, and likewise for memory, or the assignments throw
      /// NullReferenceException.
      /// </summary>
      internal static Vim.ResourceConfigSpec UpdateResourceConfigSpec(
         Vim.ResourceConfigSpec result,
         int? numCpuShares,
         long? cpuReservationMhz,
         bool? cpuExpandableReservation,
         long? cpuLimitMhz,
         Vim.SharesLevel? cpuSharesLevel,
         int? numMemShares,
         long? memReservationMB,
         bool? memExpandableReservation,
         long? memLimitMB,
         Vim.SharesLevel? memSharesLevel)
      {
         // Lifted comparisons on nullable values are false when either side is null, so this check
         // runs only when both reservation and limit are supplied. A negative limit also skips it:
         // limit 1000 with reservation 1500 throws, while limit -1 with reservation 1500 passes.
         if (cpuLimitMhz >= 0 && cpuReservationMhz > cpuLimitMhz)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_CpuReservationMhzExceedLimit",
               "cpuReservationMhz");
         }

         // Same rule for memory: limit 2048 with reservation 4096 throws, and a missing
         // reservation or limit skips the check.
         if (memLimitMB >= 0 && memReservationMB > memLimitMB)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_MemReservationMbExceedLimit",
               "memReservationMB");
         }

         // Runs after the limit check, so reservation -5 with limit 10 passes the first test and
         // is rejected here; a null reservation passes both.
         if (cpuReservationMhz < 0)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_CpuReservationMhzInvalidRange",
               "cpuReservationMhz");
         }

         if (memReservationMB < 0)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_MemReservationMbInvalidRange",
               "memReservationMB");
         }

         // Shares level and share count must agree: a count is allowed only with the custom level,
         // and the custom level needs a count. Passing numCpuShares with no level at all is
         // allowed and handled further down.
         if (cpuSharesLevel != null
             && cpuSharesLevel.Value != Vim.SharesLevel.custom
             && numCpuShares != null)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_NumCpuSharesRequiresCustomSharesLevel",
               "cpuSharesLevel");
         }

         if (cpuSharesLevel != null
             && cpuSharesLevel.Value == Vim.SharesLevel.custom
             && numCpuShares == null)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_CustomSharesLevelRequiresNumCpuShares",
               "cpuSharesLevel");
         }

         if (memSharesLevel != null
             && memSharesLevel.Value != Vim.SharesLevel.custom
             && numMemShares != null)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_NumMemSharesRequiresCustomSharesLevel",
               "memSharesLevel");
         }

         if (memSharesLevel != null
             && memSharesLevel.Value == Vim.SharesLevel.custom
             && numMemShares == null)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec_CustomSharesLevelRequiresNumMemShares",
               "memSharesLevel");
         }

         // The earlier checks guarantee numCpuShares is set whenever the level is custom, so the
         // inner test always succeeds for custom. A non-custom level leaves the existing share
         // count in place.
         if (cpuSharesLevel != null)
         {
            result.CpuAllocation.Shares.Level = cpuSharesLevel.Value;

            if (cpuSharesLevel == Vim.SharesLevel.custom && numCpuShares != null)
            {
               result.CpuAllocation.Shares.Shares = numCpuShares.Value;
            }
         }
         else if (numCpuShares != null)
         {
            // A bare share count implies custom shares: numCpuShares 2000 with no level sets
            // Shares to 2000 and Level to custom, overriding whatever level result held.
            result.CpuAllocation.Shares.Shares = numCpuShares.Value;
            result.CpuAllocation.Shares.Level = Vim.SharesLevel.custom;
         }

         // Reservation, expandable flag and limit are copied independently, so each may be changed
         // without the others.
         if (cpuReservationMhz != null)
         {
            result.CpuAllocation.Reservation = cpuReservationMhz.Value;
         }

         if (cpuExpandableReservation != null)
         {
            result.CpuAllocation.ExpandableReservation = cpuExpandableReservation.Value;
         }

         if (cpuLimitMhz != null)
         {
            result.CpuAllocation.Limit = cpuLimitMhz.Value;
         }

         // Memory follows the same rules as CPU: a level is applied as given, and a bare share
         // count switches the level to custom.
         if (memSharesLevel != null)
         {
            result.MemoryAllocation.Shares.Level = memSharesLevel.Value;

            if (memSharesLevel == Vim.SharesLevel.custom && numMemShares != null)
            {
               result.MemoryAllocation.Shares.Shares = numMemShares.Value;
            }
         }
         else if (numMemShares != null)
         {
            result.MemoryAllocation.Shares.Shares = numMemShares.Value;
            result.MemoryAllocation.Shares.Level = Vim.SharesLevel.custom;
         }

         if (memReservationMB != null)
         {
            result.MemoryAllocation.Reservation = memReservationMB.Value;
         }

         if (memExpandableReservation != null)
         {
            result.MemoryAllocation.ExpandableReservation = memExpandableReservation.Value;
         }

         if (memLimitMB != null)
         {
            result.MemoryAllocation.Limit = memLimitMB.Value;
         }

         // The return value is the caller's object, not a copy, so callers may ignore it and keep
         // using the spec they passed.
         return result;
      }

      /// <summary>
      /// Same validation and update rules as UpdateResourceConfigSpec, checked in the same order;
      /// only the exceptions differ, being created through
      /// SdkExceptionHelper.CreateClientSideException with category InvalidArgument and type
      /// ViError.
      /// </summary>
      internal static Vim.ResourceConfigSpec UpdateResourceConfigSpec40(
         Vim.ResourceConfigSpec result,
         int? numCpuShares,
         long? cpuReservationMhz,
         bool? cpuExpandableReservation,
         long? cpuLimitMhz,
         Vim.SharesLevel? cpuSharesLevel,
         int? numMemShares,
         long? memReservationMB,
         bool? memExpandableReservation,
         long? memLimitMB,
         Vim.SharesLevel? memSharesLevel)
      {
         if (cpuLimitMhz >= 0 && cpuReservationMhz > cpuLimitMhz)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_CpuReservationMhzExceedLimit",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (memLimitMB >= 0 && memReservationMB > memLimitMB)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_MemReservationMbExceedLimit",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (cpuReservationMhz < 0)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_CpuReservationMhzInvalidRange",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (memReservationMB < 0)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_MemReservationMbInvalidRange",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (cpuSharesLevel != null
             && cpuSharesLevel.Value != Vim.SharesLevel.custom
             && numCpuShares != null)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_NumCpuSharesRequiresCustomSharesLevel",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (cpuSharesLevel != null
             && cpuSharesLevel.Value == Vim.SharesLevel.custom
             && numCpuShares == null)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_CustomSharesLevelRequiresNumCpuShares",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (memSharesLevel != null
             && memSharesLevel.Value != Vim.SharesLevel.custom
             && numMemShares != null)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_NumMemSharesRequiresCustomSharesLevel",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if (memSharesLevel != null
             && memSharesLevel.Value == Vim.SharesLevel.custom
             && numMemShares == null)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_UpdateResourceConfigSpec40_CustomSharesLevelRequiresNumMemShares",
               ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         // As in the first helper, a level alone leaves the share count untouched, and a count
         // alone forces the custom level.
         if (cpuSharesLevel != null)
         {
            result.CpuAllocation.Shares.Level = cpuSharesLevel.Value;

            if (cpuSharesLevel == Vim.SharesLevel.custom && numCpuShares != null)
            {
               result.CpuAllocation.Shares.Shares = numCpuShares.Value;
            }
         }
         else if (numCpuShares != null)
         {
            result.CpuAllocation.Shares.Shares = numCpuShares.Value;
            result.CpuAllocation.Shares.Level = Vim.SharesLevel.custom;
         }

         if (cpuReservationMhz != null)
         {
            result.CpuAllocation.Reservation = cpuReservationMhz.Value;
         }

         if (cpuExpandableReservation != null)
         {
            result.CpuAllocation.ExpandableReservation = cpuExpandableReservation.Value;
         }

         if (cpuLimitMhz != null)
         {
            result.CpuAllocation.Limit = cpuLimitMhz.Value;
         }

         if (memSharesLevel != null)
         {
            result.MemoryAllocation.Shares.Level = memSharesLevel.Value;

            if (memSharesLevel == Vim.SharesLevel.custom && numMemShares != null)
            {
               result.MemoryAllocation.Shares.Shares = numMemShares.Value;
            }
         }
         else if (numMemShares != null)
         {
            result.MemoryAllocation.Shares.Shares = numMemShares.Value;
            result.MemoryAllocation.Shares.Level = Vim.SharesLevel.custom;
         }

         if (memReservationMB != null)
         {
            result.MemoryAllocation.Reservation = memReservationMB.Value;
         }

         if (memExpandableReservation != null)
         {
            result.MemoryAllocation.ExpandableReservation = memExpandableReservation.Value;
         }

         if (memLimitMB != null)
         {
            result.MemoryAllocation.Limit = memLimitMB.Value;
         }

         return result;
      }

      /// <summary>
      /// Returns a fresh spec on each call, so callers can mutate it without affecting other
      /// callers. CPU and memory each get normal shares, zero reservation, expandable reservation
      /// on and a limit of -1.
      /// </summary>
      internal static Vim.ResourceConfigSpec GetDefaultResourceConfigSpec()
      {
         // Property values are keyed by name and applied by reflection below; adding a key here
         // sets another ResourceAllocationInfo property, provided a public instance property of
         // that name exists, matched without regard to case.
         var cpuAllocationProps = new Hashtable();
         // Each allocation gets its own SharesInfo, so later changes to CPU shares do not leak
         // into memory shares.
         cpuAllocationProps["Shares"] = new Vim.SharesInfo
         {
            Level = Vim.SharesLevel.normal,
         };
         cpuAllocationProps["Reservation"] = 0L;
         cpuAllocationProps["ExpandableReservation"] = true;
         cpuAllocationProps["Limit"] = -1L;

         var memoryAllocationProps = new Hashtable();
         memoryAllocationProps["Shares"] = new Vim.SharesInfo
         {
            Level = Vim.SharesLevel.normal,
         };
         memoryAllocationProps["Reservation"] = 0L;
         memoryAllocationProps["ExpandableReservation"] = true;
         memoryAllocationProps["Limit"] = -1L;

         var result = new Vim.ResourceConfigSpec();
         result.CpuAllocation = new Vim.ResourceAllocationInfo();
         result.MemoryAllocation = new Vim.ResourceAllocationInfo();
         result.CpuAllocation.Shares = new Vim.SharesInfo();
         result.MemoryAllocation.Shares = new Vim.SharesInfo();

         Type resourceAllocationType = typeof(Vim.ResourceAllocationInfo);

         // Each key names a distinct property, so the Hashtable's unspecified enumeration order
         // does not change the result.
         foreach (string key in cpuAllocationProps.Keys)
         {
            resourceAllocationType
               .GetProperty(key, BindingFlags.Instance | BindingFlags.IgnoreCase | BindingFlags.Public)
               .SetValue(result.CpuAllocation, cpuAllocationProps[key], null);
         }

         foreach (string key in memoryAllocationProps.Keys)
         {
            resourceAllocationType
               .GetProperty(key, BindingFlags.Instance | BindingFlags.IgnoreCase | BindingFlags.Public)
               .SetValue(result.MemoryAllocation, memoryAllocationProps[key], null);
         }

         return result;
      }
      #endregion


      /// <summary>
      /// Casting to VIContainerInterop makes overload resolution pick the container-based
      /// MoveResourcePool, so this call does not bind back to itself; the result is whatever task
      /// that overload returns.
      /// </summary>
      public TaskInterop MoveResourcePool(ResourcePoolInterop resPool, VIContainerInterop destination, bool isRequestedAsync)
      {
         return this.MoveResourcePool((VIContainerInterop)resPool, destination, isRequestedAsync);
      }
   }
}
