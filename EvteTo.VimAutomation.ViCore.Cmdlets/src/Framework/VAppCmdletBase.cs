using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.Sdk.Interop.V1.Views;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Base for cmdlets that act on vApps, taken by object, by name or from the provider location,
   /// with optional asynchronous execution.
   /// </summary>
   public abstract class VAppCmdletBase : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Cmdlet's parameters

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false, AcceptableType = typeof(VApp))]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new Type[] { typeof(VApp) })]
      public VApp[] VApp
      {
         get
         {
            return _vapp;
         }
         set
         {
            _vapp = value;
         }
      }

      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server { get; set; }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      #endregion

      #region Abstract CmdletBase class' members needs to be implemented

      /// <summary>
      /// Indicates that if RunAsync parameter is given,
      /// cmdlet should execute the service method asynchronously.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      /// <summary>
      /// Gets the type of the MoRef object are being affected by the cmdlet.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] { typeof(VApp) }; }
      }

      /// <summary>
      /// Fills the VIObjectCoreInterop moList parameter with the VIObjectCoreInterop instances 
      /// to be processed in the base cmdlet DoWork method. 
      /// Sets the parameterName to the name of the cmdlet parameter whose value is set to the returned MoRef object.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The array is converted into a fixed snapshot, so changing the result does not change
         // the parameter.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vapp).ToArray();
         parameterName = "VApp";
         // True marks Server as used only to resolve vApp names.
         isServerParameterObnOnly = true;
      }
      #endregion

      #region Fields

      private bool _runAsync = false;
      /// <summary>
      /// Starts from a shared default instance instead of null, which lets the framework tell
      /// whether the parameter was bound.
      /// </summary>
      private VApp[] _vapp = DefaultVAppValue.ArrayInstance;

      #endregion
   }
}
