/*
 * Copies items between the vSphere datastore provider and the local file system. For each pipeline
 * record, TryValidateSourceItem turns every Item element into resolved provider paths and stores
 * them in _sourceItemList, together with a flag that tells whether each path came from the
 * FileSystem provider. The destination check runs next. The loop then reads _destinationPath and
 * _isLocalFileDestination to send each source path to a download, an upload or a datastore-side
 * copy. A fresh VmStoreProvider performs each transfer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using VimExt = EvteTo.VimAutomation.ViCore.Types.V1.VimExtensions;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Copy, "DatastoreItem", ConfirmImpact = ConfirmImpact.Low,
      SupportsShouldProcess = true)]
   [OutputType(typeof(FileInfo), typeof(DatastoreItem))]
   public partial class CopyDatastoreItem : Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Cmdlet PARAMETERS
      /// <summary>
      /// <para type="description">
      /// Specifies the target file or folder from the vSphere server.
      /// The parameter value is an array of file/folder names separated with commas.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true) , ValidateNotNullOrEmpty]
      public object[] Item
      {
         get { return _item; }
         set { _item = value; }
      }
      private object[] _item;

      /// <summary>
      /// <para type="description">
      /// Specifies the destination directory. The -Destination parameter
      /// is optional and by default its value is equal to '.'. Relative paths
      /// are resolved relative to the current directory.
      /// The parameter accepts string, FileSystemInfo and DatastoreItem objects.
      /// </para>
      /// </summary>
      [Parameter(Position = 1), ValidateNotNull]
      public object Destination
      {
         get { return _destination; }
         set { _destination = value; }
      }
      private object _destination = ".";

      /// <summary>
      /// <para type="description">
      /// Specifies a forced operation.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }
      private bool _force;

      /// <summary>
      /// <para type="description">
      /// Returns the file or directory that is copied.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter PassThru
      {
         get { return _passThru; }
         set { _passThru = value; }
      }
      private bool _passThru;

      /// <summary>
      /// <para type="description">
      /// If the Source parameter is a directory, copies its descendants
      /// (directories and files) to the destination directory.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter Recurse
      {
         get { return _recurse; }
         set { _recurse = value; }
      }
      private bool _recurse;

      /// <summary>
      /// Keys are resolved source paths. The value is true for a FileSystem path and false for a
      /// VimDatastore path. The dictionary is rebuilt whenever Item is non-null. Dictionary.Add
      /// throws ArgumentException if the same resolved path appears twice, for example when two
      /// Item entries match the same file.
      /// </summary>
      private Dictionary<string, bool> _sourceItemList;
      private string _destinationPath;
      /// <summary>
      /// Chooses the transfer direction in ProcessRecordErrorHandled, and marks the local-to-local
      /// case that gets rejected.
      /// </summary>
      private bool _isLocalFileDestination;
      #endregion

      #region Parameter Properties

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

		
      #endregion

      #region Parameter Validations

      #endregion

      #region Override Methods

      /// <summary>
      /// Runs once per pipeline record. Validation must come first because the loop reads only the
      /// fields it fills: the source list, the destination path and the local-destination flag.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         TryValidateSourceItem();
         TryValidateDestination();

         // If TryValidateSourceItem had no Item to work on, nothing is copied for this record.
         if (_sourceItemList != null)
         {
            foreach (KeyValuePair<string, bool> kvp in _sourceItemList)
            {
               // A local source with a local destination is rejected as a non-terminating error.
               // The loop then continues with the remaining items.
               if (kvp.Value && _isLocalFileDestination)
               {
                  _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                     "Core_CopyDatastoreItem_DoWork_LocalFileOperation",
                       Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                       _item,
                       null,
                       typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                       ResourceHelper.ResourceService,
                       null,
                       kvp.Key, _destinationPath));
               }
               else
               {
                  // A new provider instance is created for each item from the session's
                  // VimDatastore provider. Force and PassThru are passed to it, so the provider,
                  // not this cmdlet, handles overwrite and output behaviour.
                  VmStoreProvider vmStoreProvider = 
                     (VmStoreProvider)VimBaseNavigationProvider.CreateProviderInstance(
                        SessionState.Provider.GetOne("VimDatastore"),
                        this,
                        Force,
                        (bool)PassThru);
                  // Dispatch table: a datastore source with a local destination calls
                  // DownloadItem. A local source with a datastore destination calls UploadItem. A
                  // datastore source with a datastore destination calls InvokeCopyItem. Recurse is
                  // passed through in all three cases.
                  if (_isLocalFileDestination)
                  {
                     vmStoreProvider.DownloadItem(kvp.Key, _destinationPath, _recurse);
                  }
                  else
                  {
                     if (kvp.Value)
                     {
                        vmStoreProvider.UploadItem(kvp.Key, _destinationPath, _recurse);
                     }
                     else
                     {
                        vmStoreProvider.InvokeCopyItem(kvp.Key, _destinationPath, _recurse);
                     }
                  }
               }
            }
         }
      }

      #endregion

      #region Private & Internal Methods

      /// <summary>
      /// Builds _sourceItemList from Item. Each element that fails is reported as a non-terminating
      /// error and skipped, so the remaining elements are still processed.
      /// </summary>
      private void TryValidateSourceItem()
      {
         if (_item != null)
         {
            _sourceItemList = new Dictionary<string, bool>();
            foreach (var element in _item)
            {
               // Pipeline values often arrive wrapped in PSObject. Unwrapping them first lets the
               // type tests below see the real DatastoreItem, FileSystemInfo or string.
               var sourceItem = (element is PSObject) ? ((PSObject)element).BaseObject : element;

               // A primitive such as the integer 5 becomes the string "5" and is then treated as a
               // path. A bool is excluded here and ends up in the invalid-type error.
               if (sourceItem.GetType().IsPrimitive && sourceItem.GetType() != typeof(bool))
               {
                  sourceItem = sourceItem.ToString();
               }

               string itemPath = null;
               if (sourceItem is DatastoreItem)
               {
                  itemPath = ((DatastoreItem)sourceItem).FullName;
               }
               else if (sourceItem is FileSystemInfo)
               {
                  itemPath = ((FileSystemInfo)sourceItem).FullName;
               }
               else if (sourceItem is String)
               {
                  itemPath = (String)sourceItem;
               }
               else
               {
                  // For an unsupported type, itemPath stays null, so the path-resolution block
                  // below is skipped for this element.
                  _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                     "Core_CopyDatastoreItem_TryValidateSourceItem_InvalidItemType",
                       Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                       _item,
                       null,
                       typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                       ResourceHelper.ResourceService,
                       null,
                       sourceItem.GetType().Name));
               }

               // An empty string is skipped without any error.
               if (!string.IsNullOrEmpty(itemPath))
               {
                  ProviderInfo providerInfo = null;
                  Collection<string> itemPathList = null;
                 
                  // Resolution expands wildcards, so one entry can yield several paths. Resolution
                  // fails when no item matches. In that case the error is written and itemPathList
                  // stays null, which skips the element.
                  try
                  {
                     /* "vmstore:" or "C:" and "\" must be preserved like this, especially for invariant culture, 
                      * so we must not use GetUnresolvedProviderPathFromPSPath(...).
                      */
                     itemPathList = SessionState.Path.GetResolvedProviderPathFromPSPath(itemPath, out providerInfo);
                  }
                  catch(Exception e)
                  {
                     _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                        "Core_CopyDatastoreItem_TryValidateSourceItem_InvalidSourceItem",
                          Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                          _item,
                          e,
                          typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                          ResourceHelper.ResourceService,
                          null,
                          e.Message));
                  }

                  if (itemPathList != null)
                  {
                     // Only the VimDatastore and FileSystem providers are accepted as sources.
                     // Paths from any other provider produce the error below.
                     if (providerInfo.Name == "VimDatastore" ||
                        providerInfo.Name == "FileSystem")
                     {
                        foreach (string item in itemPathList)
                        {
                           string hackedItem = item;
                           // An existing local directory gets a trailing separator, so C:\logs is
                           // stored as C:\logs\. Files and datastore paths are stored unchanged.
                           if (providerInfo.Name == "FileSystem" && Directory.Exists(item) && 
                              !item.EndsWith(Path.DirectorySeparatorChar.ToString()))
                           {
                              hackedItem = item + Path.DirectorySeparatorChar;
                           }
                           
                           // The flag is true only for FileSystem paths. ProcessRecordErrorHandled
                           // uses it to choose between the local-to-local error, UploadItem and
                           // the datastore-side operations.
                           _sourceItemList.Add(hackedItem, providerInfo.Name == "FileSystem");
                        }
                     }
                     else
                     {
                        // The error names the provider that was found and the two providers that
                        // are accepted.
                        _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                           "Core_CopyDatastoreItem_TryValidateSourceItem_InvalidItemProvider",
                             Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                             _item,
                             null,
                             typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                             ResourceHelper.ResourceService,
                             null,
                             providerInfo.Name, "VimDatastore", "FileSystem"));
                     }
                  }
               }
            }
         }
      }
      #endregion
   }
}
