namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Interfaces

	/// <summary>
	/// Base interface for the host bus adapters of a VMHost.
	/// </summary>
	public interface Hba : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData
	{
		/// <summary>
		/// The device name of the adapter.
		/// </summary>
		string Device { get; }

		/// <summary>
		/// The key of the adapter.
		/// </summary>
		string Key { get; }

		/// <summary>
		/// The model of the adapter.
		/// </summary>
		string Model { get; }

		/// <summary>
		/// The PCI slot of the adapter.
		/// </summary>
		string Pci { get; }

		/// <summary>
		/// The driver of the adapter.
		/// </summary>
		string Driver { get; }

		/// <summary>
		/// The bus number of the adapter.
		/// </summary>
		int Bus { get; }

		/// <summary>
		/// The Id of the VMHost this adapter belongs to.
		/// </summary>
		string VMHostId { get; }

		/// <summary>
		/// The VMHost this adapter belongs to.
		/// </summary>
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }

		/// <summary>
		/// The status of the adapter.
		/// </summary>
		string Status { get; }

		/// <summary>
		/// The type of the adapter.
		/// </summary>
		HbaType Type { get; }

		/// <summary>
		/// The unique identifiers of the SCSI LUNs reachable through the adapter.
		/// </summary>
		string[] ScsiLunUids { get; }
	}

	#endregion
}
