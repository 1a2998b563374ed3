/*
 * Base for VI objects identified by a server managed object reference. It stores that reference,
 * hands the base class a string id converted from it, and resolves the owning client on demand
 * from the connection id. Both constructors end in the one that takes a reference, so the stored
 * reference and the string id come from the same value.
 */
using System.Diagnostics;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using System;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
	/// <summary>
	/// Base implementation of all the VI objects.
	/// </summary>
	public class VIObjectImpl : Sdk.Util10.VIObjectImpl,
		VIObjectInterop
	{
		#region Constructors

		internal VIObjectImpl(
			ManagedObjectReference moRef,
			string name,
			string distinguishedNameKey,
			VIAutomation client) 
			: base(InteropHelper.ConvertToStringId(moRef), 
			       name, 
			       distinguishedNameKey,
			       client != null ? client.ConnectionId : Sdk.Types.V1.DistinguishedName.LocalRootDn) 
		{
			_moRef = moRef;
		}

		internal VIObjectImpl(
			string id, 
			string name, 
			string distinguishedNameKey,
			VIAutomation client) 
			: this(
				InteropHelper.ConvertToMoRef(id), 
				name, 
			    distinguishedNameKey,
				client)
		{
		}

		public VIAutomation GetClient()
		{
			return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
		}

		#endregion

		#region  Properties

		internal ManagedObjectReference MoRef
		{
			[DebuggerStepThrough]
			get
			{
				return _moRef;
			}
		}

		protected VimClient VimClient
		{
			[DebuggerStepThrough] 
			get
			{
				return (VimClient)SharedParameterHelper.TryGetClient(_connectionId);
			}
		}

		#endregion

		#region  Public methods

		/// <summary>
		/// Returns this object cast to T. The cast throws InvalidCastException when this object
		/// does not implement T.
		/// </summary>
		T Sdk.Interop.VersionedObjectInterop.ConvertToVersion<T>()
		{
			return (T)(object)this; // This hack prevents the generation of the VersionedObjectImpl<T> type.
		}

		bool Sdk.Interop.VersionedObjectInterop.IsConvertableTo(Type toType)
		{
			return toType.IsInstanceOfType(this);
		}

		#endregion

		#region  Data members (private)

		private readonly ManagedObjectReference _moRef;

		#endregion
	}
}
