using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Enums
	/// <summary>
	/// Different types of partitions.
	/// </summary>
	public enum VMHostDiskPartitionType
	{ 
		/// <summary>
		/// None is zero and therefore the default value of this enum.
		/// </summary>
		None,

		/// <summary>
		/// Members number implicitly in order, so inserting one shifts every later value.
		/// </summary>
		Extended,

		/// <summary>Linux partition 0x83</summary>     
		LinuxNative,
		
		/// <summary>Linux swap partition 0x82</summary>  
		LinuxSwap,
		
		/// <summary>NTFS partition</summary>  
		Ntfs,
		
		/// <summary>VMFS partition</summary>     
		Vmfs,
		
		/// <summary>Diagnostic partition 0xFC</summary>     
		VmkDiagnostic,
		
		/// <summary>
		/// Last member.
		/// </summary>
		Unknown 
	}
	#endregion

}
