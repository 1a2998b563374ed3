using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Updates the name and description of a host profile.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHostProfile", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new[] { typeof(VMHostProfile) })]
   public class SetVMHostProfile : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      /// <summary>
      ///  New name of the profile.
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNull]
      public String Name
      {
         [DebuggerStepThrough]
         get { return this._name; }

         [DebuggerStepThrough]
         set
         {
            this._name = value;
         }
      }
      private String _name;

      /// <summary>
      /// <para type="description">
      /// VMHost representing the reference host that will be used to create the HostProfile.
      /// If no ReferenceHost is speciffied the 'default VMHost' will be taken.
      /// </para>
      /// </summary>
      /// 
      [Parameter(Position = 1)]
      [ValidateNotNull]
      [VmHostContextParameter]
      [ObnArgumentTransformation(typeof(VMHost))]
      [ProviderContext]
      public VMHost ReferenceHost
      {
         [DebuggerStepThrough]
         get { return _referenceHost; }

         [DebuggerStepThrough]
         set
         {
            _referenceHost = value;
         }
      }
      // The default comes from DefaultVmHostValue, which stands for the default VMHost the
      // parameter help describes.
      VMHost _referenceHost = DefaultVmHostValue.Instance;

      /// <summary>
      /// <para type="description">
      /// EvteTo host profile object that changes will be made for  
      /// </para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 2)]
      [ValidateNotNull]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHostProfile))]
      public VMHostProfile[] Profile
      {
         [DebuggerStepThrough]
         get { return this._profile; }

         [DebuggerStepThrough]
         set
         {
            this._profile = value;
         }
      }
      private VMHostProfile[] _profile = null;

      /// <summary>
      /// <para type="description">
      /// New description of the profile
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public String Description
      {
         [DebuggerStepThrough]
         get { return this._description; }

         [DebuggerStepThrough]
         set
         {
            this._description = value;
         }
      }
      private String _description = null;


      /// <summary>
      /// <para type="description">
      /// A reference to the vCenter Server systems on which the operation is performed.
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         [DebuggerStepThrough]
         get { return this._server; }
         [DebuggerStepThrough]
         set { this._server = value; }
      }
      private VIServer[] _server = null;

      #endregion

      #region Constructor

      public SetVMHostProfile()
      {
         _opName = Resources.Strings.Core_SetVMHostProfile_OperationName;
      }

      #endregion

      #region BaseCmdlet implementation

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // VMHostProfile is listed as affected because the profiles are the objects the
            // operation modifies.
            return new Type[] { typeof(VMHostProfile) };
         }
      }

      /// <summary>
      /// Gets the ManagedObject list from the main list instead of cmdlet parameter
      /// </summary>
      /// <param name="moList"><see cref="IList"/> containing the involved <see cref="ManagedObjectInterop"/></param>
      /// <param name="parameterName">Name of the cmdlet parameter used to construct the complete mo list.</param>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // Only the profiles make up the managed-object list; ReferenceHost is passed separately
         // in DoWork.
         moList = MoHelper.ConvertToVersion<VMHostProfileInterop>(this._profile).ToArray();
         parameterName = "Profile";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Cmdlet main logic
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // On a VC no host context fills the reference host: left at its placeholder, it is not given.
         if (ParameterBinder.IsDefaultValue(_referenceHost)) _referenceHost = null;
         // The scope routes errors through ErrorCallback for the whole loop, so a reference-host
         // failure can end the command.
         using (var callCallback = new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            foreach (VMHostProfileInterop profile in moList)
            {
               string actionMessage = string.Format(Resources.Strings.Core_SetVMHostProfile_DoWork_ActionMessage,
                  _opName, profile.Name);
               string actionCaption = Resources.Strings.Core_SetVMHostProfile_DoWork_ActionCaption;
               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  try
                  {
                     // A null Name or Description is passed as given, and the parameters reject
                     // explicit nulls, so null means the value was not supplied.
                     WriteObject(client.SystemManagementService.SetVMHostProfile(profile, Name, Description,
                        MoHelper.ConvertToVersion<VMHostInterop>(ReferenceHost)));
                  }
                  catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
                  {
                     // ProcessError sends the error into the same error handling that the callback
                     // scope installed.
                     EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
               }
            }
         }
         return new List<TaskInterop>();
      }
      #endregion

      /// <summary>
      /// Error callback.
      /// </summary>
      private bool ErrorCallback(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException error)
      {
         bool throwError = false;
         // Errors decide between terminating and non-terminating only when a reference host is
         // set; otherwise every error is non-terminating.
         if (ReferenceHost != null)
         {
            if ((error is EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException))
            {
               // A lost connection stops the command only when it is the connection of the
               // reference host.
               throwError |= (error.ConnectionId == EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(ReferenceHost.Uid));
            }

            if (error is EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound)
            {
               // Missing-object errors stop the command only when the missing object is the
               // reference host itself.
               throwError |= ((EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound)error).Obj ==
                             ReferenceHost.Id;
            }
         }

         if (throwError)
         {
            // A reference host failure would affect every profile, so the whole command stops
            // here.
            throw error.MakeDistributedTerminatingError();
         }

         _messageHelper.WriteNonTerminatingError(error);
         // Other errors are reported as non-terminating, and returning true marks them as handled.
         return true;
      }
   }
}
