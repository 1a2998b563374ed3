/*
 * Implements the command that lists resource pools by name within locations, by child VM, by tag,
 * by id, or from related objects. For the related-object parameter set, ProcessRecordErrorHandled
 * writes pools directly from the objects. Every other set goes through the base, which uses
 * GetMoListFromCmdletParameter to gather locations, VMs and tags. CreateWorker then hands these,
 * with the name, id and recursion settings, to a GetResourcePoolWorker for each connection. The
 * parameter sets keep Location (Default) and VM (ByChildVm) from being bound together, while Name,
 * Tag and Server are shared by both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "ResourcePool", DefaultParameterSetName = "Default",
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(ResourcePool))]
   public class GetResourcePool : ContainerCmdletBase, ParallelConnectionExecutor
   {
      #region cmdlet parameters

      private const String RELATED_OBJECT_PARAM_SET = "RelatedObject";
      private const String BY_CHILD_VM_PARAM_SET = "ByChildVm";

      /// <summary>
      /// Returns a new six-element array on each read; these are the same container types that the
      /// Location argument transformation accepts.
      /// </summary>
      protected override IEnumerable<Type> ValidLocationTypes
      {
         get
         {
            return new[]
                {
                    typeof (Folder),
                    typeof (Cluster),
                    typeof (Datacenter),
                    typeof (VMHost),
                    typeof(VApp),
                    typeof (ResourcePool)
                };
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Gets or sets the ResourcePool Name
      /// </summary>
      [Parameter(ParameterSetName = "Default", Position = 0)]
      [Parameter(ParameterSetName = BY_CHILD_VM_PARAM_SET, Position = 0)]
      [ValidateNotNullOrEmpty]
      public override String[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// Mandatory only in the ByChildVm set and bound from the pipeline there, so piped
      /// VirtualMachine objects can select that set.
      /// </summary>
      [Parameter(ParameterSetName = BY_CHILD_VM_PARAM_SET, Mandatory = true, ValueFromPipeline = true)]
      [ViParameter(ParameterSetName = BY_CHILD_VM_PARAM_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformationAttribute(typeof(VirtualMachine), Critical = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// Gets or sets the Location 
      /// </summary>
      [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformationAttribute(typeof(Folder), typeof(Cluster), typeof(Datacenter),
                                          typeof(VMHost), typeof(ResourcePool), typeof(VApp), Critical = true)]
      public VIContainer[] Location
      {
         get { return _containers; }
         set { _containers = value; }
      }

      /// <summary>
      /// Id is the only member of the ById set, so ids cannot be combined with Name, Location, VM
      /// or Tag.
      /// </summary>
      [Parameter(ParameterSetName = "ById", Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public override String[] Id
      {
         get { return base.Id; }
         set { base.Id = value; }
      }


      [Parameter(ParameterSetName = "Default")]
      [Parameter(ParameterSetName = BY_CHILD_VM_PARAM_SET)]
      [Parameter(ParameterSetName = "ById")]
      [ObnArgumentTransformationAttribute(typeof(VIServer), Critical = true)]
      public override VIServer[] Server
      {
         get { return base.Server; }
         set { base.Server = value; }
      }

      /// <summary>
      /// The related-object set has no Server parameter; its objects are expanded directly in
      /// ProcessRecordErrorHandled.
      /// </summary>
      [Parameter(ParameterSetName = RELATED_OBJECT_PARAM_SET, Mandatory = true, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public ResourcePoolRelatedObjectBase[] RelatedObject { get; set; }

      [Parameter(ParameterSetName = "Default")]
      [Parameter(ParameterSetName = BY_CHILD_VM_PARAM_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformationAttribute(typeof(Tag), Critical = true)]
      public Tag[] Tag { get; set; }
      #endregion

      public GetResourcePool()
         : base()
      {
         // The operation name is read from the string resources.
         _opName = ResourceHelper.ResourceService.GetString("Core_GetResourcePool_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> refs)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetResourcePoolWorker class");
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Each non-empty source is appended and its name added to parameterName. For example, Tag
         // alone gives ",Tag", which the trim below turns into "Tag", while Location with Tag
         // gives "Location,Tag".
         isServerParameterObnOnly = false;
         parameterName = "";

         var moListTmp = new List<VIObjectCore>();
         // VM and Tag carry ValidateNotNullOrEmpty, so a null check is enough for them; Location
         // has no such attribute and is tested for emptiness.
         if (!CommonUtil.IsEmpty(Location))
         {
            moListTmp.AddRange(Location);
            parameterName = "Location";
         }
         if (_vm != null)
         {
            moListTmp.AddRange(_vm);
            parameterName += "VM";
         }
         if (Tag != null)
         {
            moListTmp.AddRange(Tag);
            parameterName += ",Tag";
         }

         // When nothing was collected, moList is null rather than an empty list, as in a plain
         // name search with no location, VM or tag.
         moList = moListTmp.Count > 0 ? MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(moListTmp) : null;
         if (!String.IsNullOrEmpty(parameterName))
         {
            parameterName = parameterName.TrimStart(',');
         }
      }


      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkInterop.VIObjectCoreInterop> moList)
      {
         // _name, _id and _noRecursion come from the container base class; the worker receives
         // them as fixed filters.
         return new GetResourcePoolWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkInterop.VIObjectCoreInterop, VIObjectCoreInterop>(moList), _name, _id, _noRecursion);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      protected override void ProcessRecordErrorHandled()
      {
         // Related-object input is handled here, without the connection dispatch that the other
         // sets go through.
         if (this.ParameterSetName == RELATED_OBJECT_PARAM_SET)
         {
            try
            {
               foreach (ResourcePoolRelatedObjectBase relatedObject in RelatedObject)
               {
                  // Only ResourcePoolRelatedObject instances yield pools; other
                  // ResourcePoolRelatedObjectBase types produce neither output nor an error.
                  if (relatedObject is ResourcePoolRelatedObject)
                  {
                     foreach (var resourcePool in (relatedObject as ResourcePoolRelatedObject).ToResourcePool())
                     {
                        WriteObject(resourcePool);
                     }
                  }
               }
            }
            catch (Exception e)
            {
               // Any failure stops the remaining related objects of this record and is passed to
               // ProcessException.
               ProcessException(e);
            }

         }
         else
         {
            base.ProcessRecordErrorHandled();
         }
      }

      #region Fields
      private VirtualMachine[] _vm;
      #endregion
   }
}
