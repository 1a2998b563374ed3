namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Interfaces

	/// <summary>
	/// Adapter interface for fiber-channel devices.
	/// </summary>
	public interface FibreChannelHba : Hba
	{
		/// <summary>
		/// WorldWide Node Name of this host bus adapter.
		/// </summary>
		long NodeWorldWideName { get; }

		/// <summary>
		/// The hardware in fabric topology.
		/// </summary>
		FibreChannelPortType PortType { get; }

		/// <summary>
		/// WorldWide Port Name of this host bus adapter.
		/// If the adapter object returns no PortWorldWideName, this property
		/// is filled with the value of the NodeWorldWideName.
		/// </summary>
		long PortWorldWideName { get; }

		/// <summary>
		/// Gets the current speed of the SCSI fibre adapter.
		/// </summary>
		long Speed { get; }
	}

	#endregion
}
