/*
 * Defines the read-only properties every datastore item exposes: the owning datastore's id, the
 * item's name and its path forms, its kind, and its last write time.
 */
using System;

using EvteTo.VimAutomation.Types.DatastoreManagement;
using EvteTo.VimAutomation.Client20.DatastoreManagement;

namespace EvteTo.VimAutomation.Client20.DatastoreManagement
{
   using Client20;
   using ViCore.Types.V1.DatastoreManagement;


   public interface DatastoreItemImpl : EvteTo.VimAutomation.Types.VIObjectCore, Types.DatastoreManagement.DatastoreItem
   {
      string DatastoreId { get; }

      string Name { get; }

      string FolderPath { get; }

      string DatastoreFullPath { get; }

      string FullName { get; }

      DatastoreItemType ItemType { get; }

      /// <summary>
      /// Nullable, so callers must handle items that have no write time.
      /// </summary>
      DateTime? LastWriteTime { get; }
   }

}
