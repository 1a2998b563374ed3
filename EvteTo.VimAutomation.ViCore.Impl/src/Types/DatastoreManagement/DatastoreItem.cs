/*
 * Read-only contract for an item in a datastore: its datastore id, its name and path strings, a
 * DatastoreItemType that classifies it, and a nullable last-write time.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.Types.DatastoreManagement
{
   /// <summary>
   /// Represents a generic item in a datastore.
   /// </summary>
   public interface DatastoreItem : VIObjectCore
   {
      string DatastoreId { get; }

      string Name { get; }

      string FolderPath { get; }

      string DatastoreFullPath { get; }

      string FullName { get; }

      DatastoreItemType ItemType { get; }

      /// <summary>
      /// Nullable, so an item may carry no last-write time; check HasValue before reading it.
      /// </summary>
      DateTime? LastWriteTime { get; }
   }
}
