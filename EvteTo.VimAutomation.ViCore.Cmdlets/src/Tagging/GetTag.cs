/*
 * Implements the Get-Tag cmdlet by splitting the work between the cmdlet class and a
 * per-connection worker. For each connection, CreateWorker checks the client for tagging support.
 * It then hands the bound Name, Id and Category values to a GetTagWorker, whose DoWork queries the
 * tagging service and writes the resulting tags. The cmdlet's own DoWork only throws, because the
 * query logic lives in the worker. At the end, EndProcessingErrorHandled reports requested
 * identifiers or names that matched nothing.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;
using SdkUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// <para type="synopsis">The Get-Tag cmdlet returns general information about the inventory tags for the specified objects.</para>
   /// <para type="description">The Get-Tag cmdlet returns general information about the inventory tags for the specified objects.</para>
   /// </summary>
   /// 
   /// <example>
   ///   <title>Get the tags matching the specified name.</title>
   ///   <code>Get-Tag -Name "tag_name_*"</code>
   /// </example>
   /// <example>
   ///   <title>Get the tags from the specified tag category.</title>
   ///   <code>Get-Tag -Category $category</code>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "Tag", DefaultParameterSetName = DEFAULT_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(Tag))]
   public class GetTag : TaggingBaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      #region Common Parameters

      #region Default

      /// <summary>
      /// Name and Category belong to the Default set, and Id belongs to ById, where it is
      /// mandatory. A call therefore either searches by name and category or looks tags up by
      /// identifier, and Server is available in both sets.
      /// </summary>
      protected const string DEFAULT_PARAMETER_SET = "Default";
      protected const string ID_PARAMETER_SET = "ById";

      /// <summary>
      /// <para type="description">Specifies the name of the tags.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
      [ValidateNotNullOrEmptyAttribute]
      public string[] Name { get; set; }

      /// <summary>
      /// <para type="description">Specifies the category of the tags.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(TagCategory), Critical = true)]
      public TagCategory[] Category { get; set; }

      /// <summary>
      /// <para type="description">Specifies the identifiers of the tag to retrieve.</para>
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET, Mandatory = true)]
      public string[] Id { get; set; }

      /// <summary>
      /// <para type="description">Specifies one or more vCenter Servers for the operation. If not specified, the default servers are used (see Connect-VIServer).</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #endregion

      #endregion

      #region Constructors

      /// <summary>
      /// Stores the localized operation name in the inherited _opName field.
      /// </summary>
      public GetTag()
      {
         _opName = Resources.Strings.ViCore_GetTag_OperationName;
      }

      #endregion

      #region ParallelConnectionExecutor implementation

      /// <summary>
      /// Called per connection. The connectionId selects the client whose tagging support is
      /// checked, and the generic interop list is downcast to the ViCore interop type that the
      /// worker constructor takes.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The tagging check runs before the worker is built, using the client looked up by
         // connectionId.
         SharedParameterHelper.TryValidateServerSupportsTagging(
            ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId));

         return new GetTagWorker(outputSink,
                                 connectionId,
                                 SdkUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                                 Name,
                                 Id,
                                 Category);
      }

      /// <summary>
      /// Forwards one object to the pipeline through WriteObject, as part of the
      /// ParallelConnectionExecutor implementation.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion

      #region BaseCmdlet members

      /// <summary>
      /// ValidateConnectionList runs first, so connection problems surface before the base class
      /// validates the parameters.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         ValidateConnectionList();
         return base.TryValidateParameterListEx_OnProcessRecord();
      }

      /// <summary>
      /// Null, so this read-only cmdlet declares no affected object types.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes => null;

      /// <summary>
      /// Throws unconditionally, because the queries go through CreateWorker and
      /// GetTagWorker.DoWork instead.
      /// </summary>
      protected override List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetTagWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Each requested Id that produced no output is reported, matched on VIObject's Id
         // property; names are reported with no property given. Both run before the base
         // end-of-processing logic.
         _outputHelper.ReportErrorIfNotFound<string>(Id, typeof(Sdk.Types.V1.VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound<string>(Name, null);

         // ReSharper disable once RedundantBaseQualifier
         base.EndProcessingErrorHandled();
      }

      #endregion
   }

   /// <summary>
   /// Per-connection worker that holds the cmdlet's Name, Id and Category arrays as they were
   /// bound.
   /// </summary>
   public class GetTagWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Fields

      private readonly string[] _name;
      private readonly string[] _id;
      private readonly TagCategory[] _category;

      #endregion

      #region Constructors

      public GetTagWorker(ThreadSafeList outputSink,
                          string connectionId,
                          List<VIObjectCoreInterop> moList,
                          string[] name,
                          string[] id,
                          TagCategory[] category)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _category = category;
      }

      #endregion

      #region CmdletWorker members

      /// <summary>
      /// Looks tags up by Id when any identifiers were given, and otherwise by name and category;
      /// the moList argument is not read. It writes the tags and returns null because no tasks are
      /// started.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Category objects are converted to their interop form only when given; a null category
         // stays null for GetTag.
         var catInterop = _category != null ? MoHelper.ConvertToVersion<TagCategoryInterop>(_category).ToArray() : null;

         IEnumerable<TagInterop> resultTags;

         // Id takes precedence over name and category. Because Id is in its own parameter set, a
         // non-empty _id means the ById set was bound.
         if (!SdkUtil.IsEmpty(_id))
         {
            // The callback is set to collect ManagedObjectNotFound errors raised by GetTagById
            // inside the using scope below.
            var errContext = new StandardErrorCallback();
            errContext.SetCollectedType(typeof(ManagedObjectNotFound));

            using (new ErrorCallbackScope(errContext))
               resultTags = Client.InventoryService.TaggingService.GetTagById(_id);
         }
         else
            resultTags = Client.InventoryService.TaggingService.GetTag(_name, catInterop);

         // Writes the whole result sequence in one call through the base worker, with the second
         // argument set to true.
         WriteOutput(resultTags, true);

         return null;
      }

      #endregion
   }
}
