/*
 * Declares org VDC lookups, three creation methods that differ by allocation style, and change and
 * removal operations. Every creation, change and removal returns a TaskInterop. The creation
 * methods share the network pool, org and provider VDC parameters.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
	/// <summary>
	/// Intermediate interface for OrganizationVdc Services. This interface provides 
	/// basic OrgVdc functionality.
	/// </summary>
	public interface OrganizationVdcService
	{
		System.Collections.Generic.IEnumerable<OrgVdcInterop> GetOrganizationVdc
			(string[] nameFilter, IList<OrgInterop> organizationFilter, IList<ProviderVdcInterop> providerVdcFilter);
		System.Collections.Generic.IEnumerable<OrgVdcInterop> GetOrganizationVdc(string[] idFilter);
		/// <summary>
		/// CPU is a double in GHz, while memory and storage are decimals in GB, so callers convert
		/// units before the call. NewReservationPoolVdc takes the same values in the same types.
		/// </summary>
		TaskInterop NewAllocationPoolVdc(string name, double cpuAllocationGHz, string description,
			decimal memoryAllocationGB, NetworkPoolInterop networkPool, OrgInterop org, ProviderVdcInterop providerVdc, decimal storageAllocationGB);
		/// <summary>
		/// Takes no CPU or memory allocation. Storage is nullable here, unlike in the other two
		/// creators, and CPU is given per core in MHz as a long.
		/// </summary>
		TaskInterop NewPayAsYouGoVdc(string name, string description, NetworkPoolInterop networkPool,
			OrgInterop org, ProviderVdcInterop providerVdc, decimal? storageAllocationGB, long vmCpuCoreMHz);
		TaskInterop NewReservationPoolVdc(string name, double cpuAllocationGHz, string description,
			decimal memoryAllocationGB, NetworkPoolInterop networkPool, OrgInterop org, ProviderVdcInterop providerVdc,
			decimal storageAllocationGB);
		/// <summary>
		/// Description, network pool, the network, NIC and VM max counts, and storage each have a
		/// separate bool Specified flag beside the value. The other optional settings are nullable
		/// without a flag, and name is a plain string.
		/// </summary>
		TaskInterop SetOrgVdc(OrgVdcInterop orgVdc, double? cpuAllocationGhz,
		int? cpuGuaranteedPercent, string description, bool descriptionSpecified, bool? isEnabled, decimal? memoryAllocationGB,
		int? memoryGuaranteedPercent, string name, int? networkMaxCount, bool networkMaxCountSpecified, NetworkPoolInterop networkPool,
		bool networkPoolSpecified, int? nicMaxCount, bool nicMaxCountSpecified, bool storageAllocationSpecified, decimal? storageAllocationGB,
		bool? thinProvisioned, bool? useFastProvisioning, long? vmCpuCoreMHz, int? vmMaxCount, bool vmMaxCountSpecified);
		TaskInterop RemoveOrgVdc(OrgVdcInterop orgVdc);
	}
}
