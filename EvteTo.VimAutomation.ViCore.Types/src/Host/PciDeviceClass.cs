using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Enums
	/// <summary>
	/// Possible values for a PciDeviceClass.
	/// </summary>
	public enum PciDeviceClass
	{ 
		/// <summary>Device not yet been been assigned a class.</summary> 
		NotSpecified = -1,  
		
		/// <summary>Unclassified device.</summary>  
		UnclassifiedDevice,  
		
		/// <summary>Mass storage controller.</summary>  
		MassStorageController,

		/// <summary>Network controller.</summary>  
		NetworkController,

		/// <summary>Display controller.</summary>  
		DisplayController,

		/// <summary>Multimedia controller.</summary>  
		MultimediaController,
		
		/// <summary>Memory controller.</summary>  
		MemoryController,

		/// <summary>A bridge device.</summary>  
		Bridge,

		/// <summary>Communication controller.</summary> 
		CommunicationController,
		
		/// <summary>Generic system peripheral.</summary>  
		GenericSystemPeripheral,
		
		/// <summary>Input device controller.</summary>  
		InputDeviceController,
		
		/// <summary>Docking station.</summary>  
		DockingStation,
		
		/// <summary>Processor.</summary>  
		Processor,
		
		/// <summary>Serial bus controller.</summary>  
		SerialBusController,
		
		/// <summary>Wireless controller.</summary>  
		WirelessController,
		
		/// <summary>Intelligent controller.</summary>  
		IntelligentController,
		
		/// <summary>Satellite communications controller.</summary>  
		SatelliteCommunicationsController,
		
		/// <summary>Encryption controller.</summary>  
		EncryptionController,
		
		/// <summary>Signal processing controller.</summary> 
		SignalProcessingController,
		
		/// <summary>Processing accelerators.</summary>  
		ProcessingAccelerators,
		
		/// <summary>Non-essential instrumentation.</summary>  
		NonEssentialInstrumentation,
		 
		/// <summary>Device with unknown class.</summary>  
		Unknown 
	}
	#endregion

}
