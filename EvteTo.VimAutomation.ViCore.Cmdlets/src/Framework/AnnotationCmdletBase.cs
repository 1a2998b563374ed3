/*
 * Base for cmdlets that act on a name across six inventory types: virtual machines, resource
 * pools, folders, hosts, clusters and datacenters, which it reports as the affected object types.
 * It offers a check that a derived cmdlet calls after filling _name, and that check stops the
 * command when the name is blank.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VersionedObjects;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10.Interop;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   public abstract class AnnotationCmdletBase : BaseCmdlet
   {
      protected String _name;

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new[] { typeof(VirtualMachine), typeof(ResourcePool), typeof(Folder), typeof(VMHost), typeof(Cluster), typeof(Datacenter) };
         }
      }

      protected void ValidateInputParameters()
      {
         // Trimming first means a name made only of spaces, such as "   ", counts as empty and
         // raises the terminating InvalidArgument error.
         if (_name.Trim() == String.Empty)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(
                ExceptionHelper.CreateClientSideException("Core_AnnotationCmdletBase_ValidateInputParameters_InvalidName",
                                                          ErrorCategory.InvalidArgument,
                                                          null, null, typeof(ViError),
                                                          ResourceHelper.ResourceService, null));
         }
      }

   }
}
