using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="description">Abstract base class for all VirtualDevice new-cmdlets with parameterset bearing "VM".</para>
   /// </summary>
   public abstract class VirtualDeviceCreator : BaseCmdlet
   {
      #region Parameters

      private VirtualMachine _vm;
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">Specifies the virtual machine object to which you want to attach a virtual USB controller. Enter a variable that contains the object or type a command or expression that gets the object.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNull]
      [ValidateNotDeprecatedArray]
      public VirtualMachine VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      ///     <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers. For more information about default servers, see the description of the Connect-VIServer cmdlet.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      /// <summary>
      /// The operation always works on exactly one machine, the bound VM, even when several device
      /// settings are given.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Base the operation on the vm specified
         moList = new List<VIObjectCoreInterop>
                  {
                     MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vm)
                  };
         parameterName = "VM";
         // True means a Server value only limits how a machine given by name is looked up, and is
         // not a target of its own.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Creating a device changes the machine it is attached to.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get { return new[] { typeof(VirtualMachine) }; }
      }

      /// <summary>
      /// Each concrete creator supplies its own cmdlet name.
      /// </summary>
      protected abstract string CmdletName { get; }
   }
}
