using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Types;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
    #region DatastoreFolderImpl
	/// <summary>
	/// Encapsulates a folder in a datastore
	/// </summary>
	public class DatastoreFolderImpl : DatastoreItemImpl, DatastoreFolderInterop
	{

		#region Constructors

		/// <summary>
		/// Internal constructor
		/// </summary>
		internal DatastoreFolderImpl(VIAutomation client, string name, string folderPath, string fullName, DatastoreItemType itemType, 
            DateTime? modifiedTime, string datastoreId)
			: base(client, name, folderPath, fullName, itemType, modifiedTime, datastoreId)
		{
		}

		#endregion

    }
    #endregion DatastoreFolderImpl
}
