/*
 * Runs host profile compliance checks on either hosts or host profiles and writes every
 * incompliance that is found. GetMoListFromCmdletParameter picks whichever list was bound. DoWork
 * then looks at the runtime type of each object and calls
 * SystemManagementService.TestVMHostProfileCompliance, passing null for the other kind and passing
 * the UseCache flag each time. A failure on one object is reported as a non-terminating error, so
 * the remaining objects are still checked. ConnectionListFromParameter takes connections from
 * Server.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using ViCore.Types.V1.Host.Profile.Compliance;
   using ViCore.Interop.V1.Host.Profile.Compliance;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;

   /// <summary>
   /// Checks compliance either for hosts or for host profiles; the parameter set decides which.
   /// </summary>
   [Cmdlet(VerbsDiagnostic.Test, "VMHostProfileCompliance")]
   [OutputType(typeof(VMHostProfileIncompliance))]
   public class TestVMHostProfileCompliance : BaseCmdlet
   {
      /// <summary>
      /// These are parameter set names; VMHost and Profile each sit at position 0 in a separate
      /// set, so only one of them binds in a single call.
      /// </summary>
      private const string VMHostCompliance = "VMHostCompliance";
      private const string ProfileCompliance = "ProfileCompliance";
      /// <summary>
      /// Stays null unless the VMHost set is bound; GetMoListFromCmdletParameter relies on this to
      /// choose the source list.
      /// </summary>
      private VMHost[] _vmHost;
      private VMHostProfile[] _profile;
      /// <summary>
      /// Passed unchanged to the service for every host or profile in the call.
      /// </summary>
      private bool _useCache;
      private VIServer[] _server;

      [Parameter(ParameterSetName = VMHostCompliance, Position = 0, ValueFromPipeline = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformationAttribute(typeof(VMHost))]
      [ProviderContext]
      [ValidateNotNullOrEmpty]
      [Alias("Host")]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      [Parameter(ParameterSetName = ProfileCompliance, Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformationAttribute(typeof(VMHostProfile))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public VMHostProfile[] Profile
      {
         get { return _profile; }
         set { _profile = value; }
      }

      /// <summary>
      /// Has no parameter set name, so it applies to both the host and the profile sets.
      /// </summary>
      [Parameter]
      public SwitchParameter UseCache 
      {
         get { return _useCache; }
         set { _useCache = value; }
      }

      /// <summary>
      /// Position 1 in both sets, after the host or profile argument.
      /// </summary>
      [Parameter(Position = 1)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      [ValidateNotNullOrEmpty]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Connections come from the Server parameter only.
      /// </summary>
      public override System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(_server);
         }
      }

      #region Command steps

      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Exactly one parameter set is bound, so a null host list means profiles were given.
         if (_vmHost != null) {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
            parameterName = "VMHost";
         } else {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_profile);
            parameterName = "Profile";
         }
         
         // Set for both branches, so Server is treated as name-only whichever list was used.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Items are typed loosely here because one list can hold either hosts or profiles; the
         // checks below pick the call.
         foreach (VIObjectCore core in moList) {
            try {
               // Stays null if the object is neither a host nor a profile, and then nothing useful
               // is written.
               VMHostProfileIncomplianceInterop[] incompliances = null;

               // Exactly one of the host and profile arguments is non-null, telling the service
               // which kind of check to run.
               if (core is VMHostInterop) {
                  incompliances = client.SystemManagementService
                                        .TestVMHostProfileCompliance((VMHostInterop)core, null, _useCache);
               } else if (core is VMHostProfileInterop) {
                  incompliances = client.SystemManagementService
                                        .TestVMHostProfileCompliance(null, (VMHostProfileInterop)core, _useCache);
               }

               // Enumerated so each incompliance is a separate pipeline item.
               WriteObject(incompliances, true);
            } catch (VimException vimException) {
               // VimException has to be caught before Exception, because C# rejects a more
               // specific catch that follows a general one.
               _messageHelper.WriteNonTerminatingError(vimException);
            } catch (Exception e) {
               // Other failures are reported with the client's connection id so the error is tied
               // to that server.
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }

         // Results go straight to the pipeline, so no tasks are returned.
         return new List<TaskInterop>();
      }

      #endregion
   }
}
