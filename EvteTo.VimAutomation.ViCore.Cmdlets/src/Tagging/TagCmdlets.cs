#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using CoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using SessionStateManager = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.SessionStateManager;
#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   #region Set-Tag

   /// <summary>
   /// <para type="synopsis">
   /// Changes (renames) the name / description of an existing Tag.
   /// </para>
   /// <para type="description">
   /// The Set-Tag cmdlet changes (renames) the name / description of an
   /// existing Tag.
   /// </para>
   /// <example>
   ///   <para>-------------------------  Example 1  ------------------------</para>
   ///   <code>PS C:\> Set-Tag -Tag 'PurchasingDepartmentProductionLab01' -Name 'MyTag' -Description 'This is my tag.'</code>
   ///   <para>Changes (renames) the name and description of the Tag 'PurchasingDepartmentProductionLab01' to 'MyTag' and 'This is my tag.'</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "Tag",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputTypeAttribute(typeof(Tag))]
   public class SetTag : TaggingBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">The Tags you want to change (rename).</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Tag))]
      [ViParameter(Mandatory = true)]
      public Tag[] Tag { get; set; }

      /// <summary>
      /// <para type="description">Specifies the new name of the Tag(s).</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// <para type="description">
      /// Specifies the new description for the Tag(s).
      /// </para>
      /// </summary>
      [Parameter]
      public string Description { get; set; }

      /// <summary>
      /// The vCenter Server system(s) on which you want to run the cmdlet. The default
      ///  is the value of the global variable $DefaultVIServers. If you are not currently
      ///  connected to any servers, enter one or more server names for this parameter.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Cmdlet base overrides

      /// <summary>
      /// <para type="externalHelp">
      /// Medium level of validation to be performed in the context of the cmdlet. One can set it
      /// by redefining GetMoListFromCmdldetParameter()
      /// </para>
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Tag);
         parameterName = "Tag";
         isServerParameterObnOnly = true;
      }


      #endregion

      #region BaseCmdlet implementation

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// <para type="synopsis">
      /// Initializes a new instance of the SetTag class.
      /// </para>
      /// </summary>
      public SetTag()
      {
         _opName = Resources.Strings.ViCore_SetTag_OperationName;
      }

      /// <summary>
      /// Builds the confirmation text. A null or empty name or description adds no line, so the
      /// message lists only the values that will actually change.
      /// </summary>
      static string FormatShouldProcessMessage(TagInterop tag, string name, string description)
      {
         // Formats the tag object itself, not its name, so the text depends on the tag's ToString.
         var builder = new StringBuilder(string.Format(Resources.Strings.ViCore_SetTag_DoWork_ActionMessage, tag));

         if (!string.IsNullOrEmpty(name))
         {
            builder.AppendFormat("\n\tNew Name: {0}", name);
         }

         if (!string.IsNullOrEmpty(description))
         {
            builder.AppendFormat("\n\tNew Description: {0}", description);
         }

         return builder.ToString();
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // At least one of Name or Description must be given. An empty Description counts as given
         // and passes this check, while Name rejects empty values through ValidateNotNullOrEmpty.
         if (Name == null &&
             Description == null)
         {
            // Terminating error raised before any record is processed, so no tag is touched when
            // both values are missing.
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
               ExceptionHelper.NewInvalidArgument(
                  "ViCore_SetTag_TryValidateParameterList_OnBeginProcessing_MissingArgument",
                  null,
                  new string[] { "Name, Description" }));
         }
      }

      protected override List<CoreInterop.Task.TaskInterop> DoWork(
         CoreInterop.VIAutomation client,
         List<CoreInterop.VIObjectCoreInterop> moList
         )
      {
         // Confirmation title
         var actionTitle = Resources.Strings.ViCore_SetTag_DoWork_Caption;

         // Each tag is updated through its own client, so tags from several servers can be changed
         // in one call.
         foreach (TagInterop tag in moList)
         {
            // Confirmation message
            var actionMessage = FormatShouldProcessMessage(tag, Name, Description);

            if (ShouldProcess(actionMessage, actionMessage, actionTitle))
            {
               try
               {
                  // The updated tag returned by the service is written out. Name and Description
                  // may be null, and this code leaves null values to SetTag to handle.
                  WriteObject(tag.GetClient().InventoryService.TaggingService.SetTag(tag, Name, Description));
               }
               catch (VimException e)
               {
                  // Server errors are reported and the loop goes on with the next tag.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }
         return null;
      }
      #endregion
   }

   #endregion

   #region TaggingBaseCmdlet

   /// <summary>
   /// Base cmdlet for the Tagging cmdlets.
   /// </summary>
   public abstract class TaggingBaseCmdlet: BaseCmdlet
   {
      /// <summary>
      /// The default connections are narrowed to servers that pass FilterServerList with the values
      /// 5 and 1. With no default servers set, a null list is upcast.
      /// </summary>
      protected override List<Sdk.Types.V1.VIConnection> TryGetDefaultConnectionList()
      {
         List<CoreInterop.VIServerInterop> taggableServers = null;
         var validServers = SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
         if (validServers != null)
         {
            taggableServers = SharedParameterHelper.FilterServerList(validServers, default(CoreInterop.ApiType), 5, 1);
         }

         return CommonUtil.UpcastList<CoreInterop.VIServerInterop, Sdk.Types.V1.VIConnection>(taggableServers);
      }

      /// <summary>
      /// Validates that at least one connection was made to a server that supports tagging  
      /// </summary>
      protected virtual void ValidateConnectionList()
      {
         // Fails only when neither the Server parameter nor the filtered default list yields a
         // connection.
         if (CommonUtil.IsEmpty(ConnectionListFromParameter) &&
             CommonUtil.IsEmpty(TryGetDefaultConnectionList()))
         {
            SharedParameterHelper.ThrowNotConnectedToServerThatSupportsTaggingError();
         }
      }
   }
   #endregion

   #region Set-TagCategory

   /// <summary>
   /// <para type="synopsis">Modifies the name, description, cardinality or associable entity types of a TagCategory.</para>
   /// <para type="description">
   /// Set-TagCategory modifies existing TagCategories and returns TagCategory objects that represent the modified TagCategories.
   /// </para>
   /// <para type="link">New-TagCategory</para>
   /// <para type="link">Get-TagCategory</para>
   /// <para type="link">Set-TagCategory</para>
   /// <para type="link">Remove-TagCategory</para>
   /// <para type="link">Get-Tag</para>
   /// <para type="link">New-Tag</para>
   /// <para type="link">Set-Tag</para>
   /// <para type="link">Remove-Tag</para>
   /// <para type="link">Get-TagAssignment</para>
   /// <para type="link">New-TagAssignment</para>
   /// <para type="link">Remove-TagAssignment</para>
   /// <example>
   /// <code>PS C:\> Set-TagCategory -Category "Coastal states" -Description 'This category tags coastal states of the US' -Cardinality Multiple -AddEntityType 'VirtualMachine', 'VMHost'</code>
   /// <para>Sets the Description and Multiple Cardinality. It adds VMHost and VirtualMachine as associable entity types for the category with name "Coastal states". If there are already associable entity types defined, adds the new ones in addition to them.</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "TagCategory",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputTypeAttribute(typeof(TagCategory))]
   public class SetTagCategory : TaggingBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">The TagCategories to set (rename).</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(TagCategory))]
      [ViParameter(Mandatory = true)]
      public TagCategory[] Category { get; set; }

      /// <summary>
      /// <para type="description">The new name of the TagCategory(-es).</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// <para type="description">The new description for the TagCategory(-es).</para>
      /// </summary>
      [Parameter]
      public string Description
      {
         get { return _description; }
         // The flag records that Description was bound, even when bound to null, which a null
         // check on the field alone cannot show.
         set
         {
            _description = value;
            _descriptionSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">
      /// The cardinality of the TagCategory(-es). Tags in this category
      /// can be assigned to at most one, or multiple, vSphere objects
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public Cardinality? Cardinality { get; set; }

      /// <summary>
      /// <para type="description">
      /// Defines vSphere object types that you can associate tags in the given TagCategory(-es).
      /// The supported vSphere object types are Folder, VirtualMachine, ResourcePool, VMHost,
      /// Datastore, DatastoreCluster, Cluster, VApp, Datacenter, DistributedSwitch, DistributedPortGroup.
      /// </para>
      /// <para type="description">
      /// Note: Although we support DatastoreCluster and DistributedSwitch as valid category types, a
      /// tag that represents such an object type cannot be assigned to a DatastoreCluster or a
      /// DistributedSwitch using Set-TagAssignment. Make sure to use the Add-DatastoreClusterTag and
      /// Add-DistributedSwitchTag cmdlets respectively for such assignments.
      /// </para>
      /// <para type="description">
      /// When specifying multiple values for this parameter, separate the values with a comma. For
      /// example: "VirtualMachine, VMHost".
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] AddEntityType { get; set; }


      /// <summary>
      /// The vCenter Server system(s) on which you want to run the cmdlet. The default
      ///  is the value of the global variable $DefaultVIServers. If you are not currently
      ///  connected to any servers, enter one or more server names for this parameter.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Cmdlet base overrides

      /// <summary>
      /// <para type="externalHelp">
      /// Medium level of validation to be performed in the context of the cmdlet. One can set it
      /// by redefining GetMoListFromCmdldetParameter()
      /// </para>
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Category);
         parameterName = "Category";
         isServerParameterObnOnly = true;
      }

      #endregion

      #region BaseCmdlet implementation

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// <para type="synopsis">
      /// Initializes a new instance of the SetTagCategory class.
      /// </para>
      /// </summary>
      public SetTagCategory()
      {
         _opName = Resources.Strings.ViCore_SetTagCategory_OperationName;
      }

      static string FormatShouldProcessMessage(
         TagCategoryInterop category,
         string name, string description,
         Cardinality? cardinality, string[] addEntityType
         )
      {
         var actionBuilder = new StringBuilder(
            string.Format(Resources.Strings.ViCore_SetTagCategory_DoWork_ActionMessage, category.Name));

         if (!string.IsNullOrEmpty(name))
         {
            actionBuilder.AppendFormat("\n\tNew Name: {0}", name);
         }

         // Unlike Name, an empty description is still shown, because DoWork turns an explicit null
         // into an empty string to clear the description.
         if (description != null)
         {
            actionBuilder.AppendFormat("\n\tNew Description: {0}", description);
         }

         if (cardinality != null)
         {
            actionBuilder.AppendFormat("\n\tNew Cardinality: {0}",
                                       cardinality.Value.ToString());
         }

         if (!CommonUtil.IsEmpty(addEntityType))
         {
            var addEntityTypeStr = string.Join(", ", addEntityType);
            actionBuilder.AppendFormat("\n\tAdd entity types: {0}", addEntityTypeStr);
         }

         return actionBuilder.ToString();
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // At least one change must be requested. Description counts once bound, even with a null
         // or empty value.
         if (Name == null &&
             !_descriptionSpecified &&
             Cardinality == null &&
             CommonUtil.IsEmpty(AddEntityType))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
               ExceptionHelper.NewInvalidArgument(
                  "ViCore_SetTagCategory_TryValidateParameterList_OnBeginProcessing_MissingArgument",
                  null,
                  new string[] { "Name, Description, Cardinality, AddEntityType" }));
         }

         // Unknown is rejected as a target value, and the check stops processing before any
         // category is changed.
         if (Cardinality != null && Cardinality == EvteTo.VimAutomation.ViCore.Types.V1.Cardinality.Unknown)
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
               ExceptionHelper.NewInvalidArgument(
                  "ViCore_SetTagCategory_TryValidateParameterList_OnBeginProcessing_InvalidCardinality",
                  "Cardinality",
                  new string[] { }));
         }
      }

      protected override List<CoreInterop.Task.TaskInterop> DoWork(
         CoreInterop.VIAutomation client,
         List<CoreInterop.VIObjectCoreInterop> moList
         )
      {
         // Confirmation title
         var actionTitle = Resources.Strings.ViCore_SetTagCategory_DoWork_Caption;
         // Example: -Description $null gives an empty string (which clears the description);
         // omitting -Description leaves it null (no change).
         var newDescription = _descriptionSpecified && _description == null ? string.Empty : _description;
         // Each category is changed through its own client, so categories from several servers are
         // handled in one call.
         foreach (TagCategoryInterop category in moList)
         {
            // Confirmation message
            var actionMessage = FormatShouldProcessMessage(category, Name, newDescription, Cardinality, AddEntityType);

            if (ShouldProcess(actionMessage, actionMessage, actionTitle))
            {
               try
               {
                  WriteObject(
                    category.GetClient().InventoryService.TaggingService.SetCategory(
                       category, Name, newDescription, Cardinality, AddEntityType));
               }
               catch (InvalidArgument ia)
               {
                  // An invalid-argument error is escalated to terminating, because the same
                  // arguments apply to every remaining category and would fail again; other server
                  // errors only report and continue.
                  throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(ia);
               }
               catch (VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }
         return null;
      }
      #endregion

      private string _description;
      private bool _descriptionSpecified;
   }
   #endregion
}
