/*
 * Describes an item in a datastore by datastore id, name, folder path, full datastore path, item
 * type and nullable last write time; SetFullName is its one method and the only member here that
 * changes anything.
 */
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface DatastoreItem : VIObjectCore
   {
      string DatastoreId { get; }
      Datastore Datastore { get; }
      String Name { get; }
      String FolderPath { get; }
      String DatastoreFullPath { get; }
      String FullName { get; }
      DatastoreItemType ItemType { get; }
      DateTime? LastWriteTime { get; }

      void SetFullName(string value);
   }
}
