/*
 * Models a file inside a datastore. The base item class holds the name, folder path, full name,
 * item type, modification time and datastore id. This subclass adds only a length that is set once
 * in the constructor and exposed read-only.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Types;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
    #region DatastoreFileImpl
	/// <summary>
	/// Encapsulates a file located in a datastore
	/// </summary>
	public class DatastoreFileImpl : DatastoreItemImpl, DatastoreFileInterop
	{
		#region Private members

		/// <summary>
		/// Nullable, so a file whose size was not supplied reports null rather than zero.
		/// </summary>
		private long? _length;

		#endregion

		#region Constructors

		/// <summary>
		///  Internal constructor
		/// </summary>
		internal DatastoreFileImpl(VIAutomation client, string name, string folderPath, string fullName, DatastoreItemType itemType,
		   long? length, DateTime? modifiedTime, string datastoreId)
			: base(client, name, folderPath, fullName, itemType, modifiedTime, datastoreId)
		{
			_length = length;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// The length of this file
		/// </summary>
		public long? Length
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _length; }
		}
        #endregion
    }
    #endregion DatastoreFileImpl
}
