/*
 * Renames vCenter folders from a PowerShell cmdlet, one folder at a time.
 * GetMoListFromCmdletParameter converts the Folder parameter into core interop objects. DoWork,
 * given a client and a list of folder interop objects, asks for confirmation per folder, calls the
 * inventory service with the new name and collects the returned tasks. A failure on one folder is
 * reported as a non-terminating error, so the remaining folders are still processed.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Changes the Folder properties.</para>
   /// <para type="description">The Set-Folder cmdlet changes the Folder properties.</para>
   /// <para type="link" uri="c2.1.12.4_Set-Folder.html" />
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "Folder", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(Folder))]
   public class SetFolder : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private string _name;
      private Folder[] _folder = DefaultFolderValue.ArrayInstance;
      private VIServer[] _server;

      public SetFolder()
      {
         // The resolved operation name is reused as the action text in every ShouldProcess prompt
         // in DoWork.
         _opName = ResourceHelper.ResourceService.GetString("Core_SetFolder_Ctor_OperationName");
      }

      /// <summary>
      /// <para type="description">Specifies the Folders to be changed.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Folder))]
      public Folder[] Folder
      {
         get { return _folder; }
         set { _folder = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the new name.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      [ValidateNotNull]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies vCenter Server systems on which you want to run the cmdlet.
      /// If the value for this parameter is not specified, the default vCenter Server systems
      /// are used.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                   out string parameterName,
                                                   out bool isServerParameterObnOnly)
      {
         // Folders are reported under the parameter name "Folder", with the Server parameter
         // marked as name-only for this cmdlet.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_folder).ToArray();
         parameterName = "Folder";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new[] {typeof(Folder)}; }
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var result = new List<TaskInterop>();
         // The loop variable casts each item to FolderInterop, so an item of any other type throws
         // InvalidCastException.
         foreach (FolderInterop viObjectInterop in moList)
         {
            // The interop object is cast to VIObject only to read its display name, giving a
            // prompt target such as "folder Templates".
            var target = ((VIObject) viObjectInterop).Name;
            // Under -WhatIf or a declined confirmation the folder is skipped and contributes no
            // task.
            if (ShouldProcess("folder " + target, _opName))
            {
               try
               {
                  // Every folder in the list receives the same new name, and ShouldRunAsync is
                  // passed through unchanged.
                  result.Add(
                     client.InventoryService.SetFolder(viObjectInterop, _name, ShouldRunAsync));
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  // A VimException goes through the instance helper, while any other exception
                  // goes through the static helper with the client's connection ID.
                  _messageHelper.WriteNonTerminatingError(e);
               }
               catch (Exception e)
               {
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }
            }
         }
         // The list is empty when every folder was skipped or failed.
         return result;
      }
   }
}
