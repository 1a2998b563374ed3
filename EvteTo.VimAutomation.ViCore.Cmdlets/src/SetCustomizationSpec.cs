/*
 * Updates existing OS customization specs. For each spec received, it merges the cmdlet's
 * parameters with values from an optional replacement spec (NewSpec), asks the core service to
 * apply them, and writes each returned spec to the pipeline.
 * TryValidateParameterListEx_OnProcessRecord rejects conflicting parameter combinations first.
 * GetMoListFromCmdletParameter exposes the -OSCustomizationSpec values to the base class, and
 * DoWork receives them as a list of interop objects. Explicit parameters take precedence over
 * NewSpec values, and giving Domain or Workgroup blanks the other. Failures on one spec are
 * reported as non-terminating errors, so the remaining specs are still processed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Common;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Utils;
using EvteTo.VimAutomation.ViCore.Interop.V1.Event;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectEntity;
using EvteTo.VimAutomation.ViCore.Interop.V1.Vds;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.ScriptConversion.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VIObjectEntity;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Impl.V1.VIObjectEntity;
using EvteTo.VimAutomation.ViCore.Cmdlets.RegisterFactories.Views;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Linux is the default parameter set, so a call using only set-neutral parameters binds to it.
   /// SupportsShouldProcess lets -WhatIf and -Confirm gate each spec individually inside DoWork.
   /// </summary>
   [Cmdlet(
      VerbsCommon.Set, "OSCustomizationSpec",
      DefaultParameterSetName = CustomizationCmdletBase.LINUX_PARAMETER_SET,
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(OSCustomizationSpec))]
   public class SetCustomizationSpec : CustomizationCmdletBase
   {
      /// <summary>
      /// Optional replacement spec. When set, any value not given as a parameter is taken from it,
      /// and every target spec must share its OS type.
      /// </summary>
      private OSCustomizationSpec _newSpec;
      /// <summary>
      /// Target specs bound from the pipeline or position 0. DoWork works on the interop list
      /// derived from them, not on this array directly.
      /// </summary>
      private OSCustomizationSpec[] _spec;

      #region Windows Parameters

      /// <summary>
      /// The name of the user who registered to use Windows.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string FullName
      {
         get { return _fullName; }
         set { _fullName = value; }
      }
      private string _fullName;

      /// <summary>
      /// The name of the organization using Windows.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string OrgName
      {
         get { return _orgName; }
         set { _orgName = value; }
      }
      private string _orgName;

      /// <summary>
      /// Boolean value telling whether to generate a new SID.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      public bool ChangeSID
      {
         get { return _changeSID; }
         set
         {
            // A plain bool cannot tell "not given" from "false", so the setter also records that
            // the parameter was bound. DoWork uses that flag to decide between this value and
            // NewSpec's ChangeSid.
            _changeSID = value;
            _changeSIDSpecified = true;
         }
      }
      private bool _changeSID;
      private bool _changeSIDSpecified;

      /// <summary>
      /// The flag indicates if domain account should also be deleted.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      public bool DeleteAccounts 
      {
         get { return _deleteAccounts; }
         set
         {
            // Same pattern as ChangeSID: the flag separates an explicit false from an absent
            // parameter, so an unbound DeleteAccounts falls back to NewSpec.DeleteAccounts or
            // null.
            _deleteAccounts = value;
            _deleteAccountsSpecified = true;
         }
      }
      private bool _deleteAccounts;
      private bool _deleteAccountsSpecified;

      #endregion

      #region Parameters

      /// <summary>
      /// The customization specification
      /// </summary>
      [Alias(new string[] { "Spec" })]
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(OSCustomizationSpec))]
      [ViParameter(Mandatory = true)]
      public OSCustomizationSpec[] OSCustomizationSpec 
      {
         get { return _spec; }
         set { _spec = value; }
      }

      /// <summary>
      /// New specification which replace all options of old one
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(OSCustomizationSpec))]
      public OSCustomizationSpec NewSpec 
      {
         get { return _newSpec; }
         set { _newSpec = value; }
      }

      /// <summary>
      /// The new type.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public OSCustomizationSpecType Type
      {
         get { return _type; }
         set
         {
            // The flag lets DoWork pass null when Type was not bound, leaving the spec's type
            // unchanged. It also gates the per-server persistent conversion path.
            _type = value;
            _typeSpecified = true;
         }
      }

      private VIServer[] _server;
      /// <summary>
      /// The vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server 
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region Protected members

      /// <summary>
      /// Supplies the specs given on the command line as the objects to operate on. "Spec" is the
      /// parameter alias, presumably used in messages about these objects.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Get specified customization specs
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(OSCustomizationSpec);
         parameterName = "Spec";
         isServerParameterObnOnly = true;
      }

      protected override BaseCmdlet.ConnectionDispatchHelper CreateConnectionDispatchHelper(BaseCmdlet.WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate)
      {
          return new BaseCmdlet.ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, false);
      }
      #endregion

      #region Constructors

      public SetCustomizationSpec()
      {
         _opName             = ResourceHelper.ResourceService.GetString("Core_SetCustomizationSpec_Ctor_OperationName");
         // ChangeSID and DeleteAccounts are excluded here because each has its own *Specified flag
         // that records whether it was bound.
         _parameterBackupHelper.SetPropertySkipList(new string[] { "ChangeSID", "DeleteAccounts" });
      }

      #endregion

      #region Protected methods

      /// <summary>
      /// Validation runs before any spec is touched. A Workgroup cannot be combined with any domain
      /// parameter. A naming scheme other than the VM scheme needs a NamingPrefix, and the VM
      /// scheme forbids one. Scheme names are compared case-insensitively. For example, a non-VM
      /// scheme with an empty prefix fails the first check, and the VM scheme with a non-empty
      /// prefix fails the second.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         ValidateLicenseInfo();

         if (Workgroup != null)
         {
            if ((Domain != null) || (DomainCredentials != null) || (DomainUsername != null) || (DomainPassword != null))
            {
               // This conflict is thrown as a plain client-side exception. The naming-scheme
               // errors below are wrapped with MakeDistributedTerminatingError instead.
               throw ExceptionHelper.CreateClientSideException(
                  "Core_SetCustomizationSpec_TryValidateParameterList_OnProcessRecord_ConflictingDomainAndWorkgroup",
                  ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService);
            }
         }

         if (NamingScheme != null)
         {
            if (NamingScheme.ToLower() != NAMING_SCHEME_VM.ToLower() && String.IsNullOrEmpty(NamingPrefix))
            {
                throw ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.CreateClientSideException(
                      "Core_NewCustomizationSpec_DoWork_RequiredNamigPrefix",
                      ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService));
            }
            if (NamingScheme.ToLower() == NAMING_SCHEME_VM.ToLower() && !string.IsNullOrEmpty(NamingPrefix))
            {
                throw ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.CreateClientSideException(
                      "Core_NewCustomizationSpec_DoWork_NamigPrefixConflict",
                      ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService));
            }
         }

         return true;
      }

      /// <summary>
      /// Processes each spec independently. It checks OS-type and credential rules, then calls
      /// SetCustomizationSpec with merged values and writes each result. Skipped or failing specs
      /// produce non-terminating errors. It returns no tasks, because results are written directly.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Downcasts the base-class list to customization spec interops so their OS type, name, id
         // and Uid are available.
         List<OSCustomizationSpecInterop> specList = CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, OSCustomizationSpecInterop>(CommonUtil.NullToDefault(moList));
         // True when no NewSpec was bound. When false, each target spec's OS type is checked
         // against NewSpec's.
         bool modifyNewSpecFlag = false;
         if (_newSpec == null)
         {
            modifyNewSpecFlag = true;
         }

         string domainUserName;
         string domainPasswrd;
         // Reads the domain user name and password from the cmdlet's domain parameters. If either
         // comes back null, NewSpec's value is used for it below.
         GetDomainUsernameAndPasswrd(out domainUserName, out domainPasswrd);

         NamingScheme? nm = null;
         if (NamingScheme != null)
         {
             // Converts the string parameter to the enum by name once, before the loop. When
             // NamingScheme is absent, nm stays null and NewSpec's scheme, if any, is used.
             nm = CommonUtil.ConvertEnumNameBased<NamingScheme>(NamingScheme);
         }

         // Set spec can process more than 1 object so we need to iterate
         if (specList != null)
         {
            foreach (var spec in specList)
            {
               try
               {
                  // Prepare arguments
                  string domain = Domain ?? ((_newSpec != null) ? _newSpec.Domain : null);
                  string workgroup = Workgroup ?? ((_newSpec != null) ? _newSpec.Workgroup : null);
                  string username = domainUserName ?? ((_newSpec != null) ? _newSpec.DomainUsername : null);
                  string password = domainPasswrd ?? ((_newSpec != null) ? _newSpec.DomainPassword : null);

                  // An explicit Domain blanks the workgroup, and an explicit Workgroup blanks the
                  // domain and credentials. This stops a NewSpec value from reintroducing the
                  // other membership. For example, -Workgroup "WG" with a NewSpec holding domain
                  // "corp" sends domain "", username "" and password "". Validation already
                  // prevents Domain and Workgroup from both being given.
                  if (Domain != null)
                  {
                     workgroup = "";
                  }
                  else if (Workgroup != null)
                  {
                     domain = "";
                     username = "";
                     password = "";
                  }

                  // Joining a Windows spec to a domain needs both DomainUsername and
                  // DomainPassword unless DomainCredentials was given. The exception thrown here
                  // is caught by the handlers at the end of the loop body, so only this spec is
                  // skipped.
                  if (!string.IsNullOrEmpty(Domain))
                  {
                     if (spec.OSType == OSType.Windows &&
                         DomainCredentials == null)
                     {
                        if (DomainUsername == null || DomainPassword == null)
                        {
                           throw ExceptionHelper.CreateClientSideException(
                               "Core_NewCustomizationSpec_DoWork_DomainCredentials",
                               ErrorCategory.InvalidArgument, null, null,
                               typeof(ViError), ResourceHelper.ResourceService,
                               null, spec.Name);
                        }
                     }
                  }

                  // Windows-only parameters cannot be applied to a Linux spec. The spec is
                  // reported and skipped, and the loop continues with the next one.
                  if (spec.OSType == OSType.Linux && base.ParameterSetName == WINDOWS_PARAMETER_SET)
                  {
                     _messageHelper.WriteNonTerminatingError(
                        ExceptionHelper.CreateClientSideException(
                        "Core_SetCustomizationSpec_DoWork_OsTypeParameterConflict",
                            ErrorCategory.InvalidArgument, null, null,
                            typeof(ViError),
                            ResourceHelper.ResourceService,
                            (client != null) ? client.ConnectionId : null,
                            spec.OSType.ToString(),
                         (base.ParameterSetName == WINDOWS_PARAMETER_SET) ? "Windows" : LINUX_PARAMETER_SET
                     ));
                     continue;
                  }

                  // A replacement spec can only be applied to a target of the same OS type.
                  // Mismatches are reported per spec and skipped.
                  if (!modifyNewSpecFlag && spec.OSType != _newSpec.OSType)
                  {
                        _messageHelper.WriteNonTerminatingError(
                            ExceptionHelper.CreateClientSideException(
                            "Core_SetCustomizationSpec_DoWork_OldAndNewSpecConflict",
                                ErrorCategory.InvalidArgument, null, null,
                                typeof(ViError),
                                ResourceHelper.ResourceService,
                                (client != null) ? client.ConnectionId : null,
                                spec.Name
                            ));
                        continue;
                  }

                  // The action message combines the operation name from the constructor with the
                  // spec name, so -WhatIf and -Confirm name each spec.
                  var actionMsg = string.Format(ResourceHelper.ResourceService.GetString("Core_SetCustomizationSpec_DoWork_ActionMessage"), _opName, spec.Name);
                  if (ShouldProcess(actionMsg, actionMsg, ResourceHelper.ResourceService.GetString("Core_SetCustomizationSpec_DoWork_ActionCaption")))
                  {
                     // Converting a non-persistent spec to persistent is sent to every server in
                     // Server, or to the default servers if Server is not given. Each returned
                     // spec is written, so one input can yield several outputs. All other updates
                     // go only to the connection the spec came from.
                     if (_typeSpecified &&
                         Type == OSCustomizationSpecType.Persistent &&
                         spec.Type != OSCustomizationSpecType.Persistent)
                     {
                        VIAutomation[] servers = DefaultClientList;
                        if (Server != null)
                        {
                           // Each bound server is cast to its interop type to get its client
                           // connection.
                           servers = Array.ConvertAll(Server, input => ((VIServerInterop)input).GetClient());
                        }

                        foreach (var viServer in servers)
                        {
                           // Name, license mode and license max connections come only from the
                           // parameters, with no NewSpec fallback. OSType and Uid always come from
                           // the existing spec.
                           OSCustomizationSpec s = ViCoreServiceFactory.ViCoreService
                              .SetCustomizationSpec(spec.Id, Name, 
                              _typeSpecified ? (OSCustomizationSpecType?)Type : null, 
                              AdminPassword ?? ((_newSpec != null) ? _newSpec.AdminPassword : null),
                              _autoLogonCountSpecified ? (int?)_autoLogonCount : ((_newSpec != null) ? _newSpec.AutoLogonCount : null),
                              _changeSIDSpecified ? (bool?)ChangeSID : ((_newSpec != null) ? _newSpec.ChangeSid : null),
                              _deleteAccountsSpecified ? (bool?)DeleteAccounts : ((_newSpec != null) ? _newSpec.DeleteAccounts : null), 
                              Description ?? ((_newSpec != null) ? _newSpec.Description : null),
                              DnsServer ?? ((_newSpec != null) ? _newSpec.DnsServer : null),
                              DnsSuffix ?? ((_newSpec != null) ? _newSpec.DnsSuffix : null), 
                              domain, username, password, FullName ?? ((_newSpec != null) ? _newSpec.FullName : null),
                              GuiRunOnce ?? ((_newSpec != null) ? _newSpec.GuiRunOnce : null), 
                              NamingPrefix ?? ((_newSpec != null) ? _newSpec.NamingPrefix : null),
                              nm ?? ((_newSpec != null) ? _newSpec.NamingScheme : null),
                              OrgName ?? ((_newSpec != null) ? _newSpec.OrgName : null),
                              spec.OSType, ProductKey ?? ((_newSpec != null) ? _newSpec.ProductKey : null),
                              _timeZone ?? ((_newSpec != null) ? _newSpec.TimeZone : null),
                              workgroup, spec.Uid,
                              _licenseModeSpecified ? (LicenseMode?)LicenseMode : null,
                              _licenseMaxConnectionsSpecified ? (int?)LicenseMaxConnections : null,
                              viServer);
                           this.WriteObject(s);
                        }
                     }
                     else
                     {
                        // Same argument merge as the persistent branch, but sent only to the
                        // client the spec was read through, so exactly one result is written per
                        // spec.
                        OSCustomizationSpec s = ViCoreServiceFactory.ViCoreService
                           .SetCustomizationSpec(spec.Id, Name,
                           _typeSpecified ? (OSCustomizationSpecType?)Type : null,
                           AdminPassword ?? ((_newSpec != null) ? _newSpec.AdminPassword : null),
                           _autoLogonCountSpecified ? (int?)_autoLogonCount : ((_newSpec != null) ? _newSpec.AutoLogonCount : null),
                              _changeSIDSpecified ? (bool?)ChangeSID : ((_newSpec != null) ? _newSpec.ChangeSid : null),
                              _deleteAccountsSpecified ? (bool?)DeleteAccounts : ((_newSpec != null) ? _newSpec.DeleteAccounts : null), 
                              Description ?? ((_newSpec != null) ? _newSpec.Description : null),
                           DnsServer ?? ((_newSpec != null) ? _newSpec.DnsServer : null),
                           DnsSuffix ?? ((_newSpec != null) ? _newSpec.DnsSuffix : null),
                           domain, username, password, FullName ?? ((_newSpec != null) ? _newSpec.FullName : null),
                           GuiRunOnce ?? ((_newSpec != null) ? _newSpec.GuiRunOnce : null), 
                           NamingPrefix ?? ((_newSpec != null) ? _newSpec.NamingPrefix : null), 
                           nm ?? ((_newSpec != null) ? _newSpec.NamingScheme : null),
                           OrgName ?? ((_newSpec != null) ? _newSpec.OrgName : null), 
                           spec.OSType,  ProductKey ?? ((_newSpec != null) ? _newSpec.ProductKey : null),
                           _timeZone ?? ((_newSpec != null) ? _newSpec.TimeZone : null), 
                           workgroup, spec.Uid,
                           _licenseModeSpecified ? (LicenseMode?)LicenseMode : null,
                           _licenseMaxConnectionsSpecified ? (int?)LicenseMaxConnections : null, client);
                        this.WriteObject(s);
                     }
                  }
               }
               catch (VimException vimException)
               {
                  // VimExceptions are handed to the shared error service. Any other exception
                  // becomes a non-terminating error tied to the spec's connection, so the loop
                  // continues.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
               catch (Exception exception)
               {
                  // We use server connectionId here
                  MessageHelper.WriteNonTerminatingError(exception, DistinguishedName.GetConnectionDn(spec.Uid));
               }
            }
         }

         // clean up the new spec so we can handle more than one server (if needed)
         if (modifyNewSpecFlag)
         {
            _newSpec = null;
         }

         // Results were already emitted with WriteObject, and no server tasks are tracked, so the
         // returned list is empty.
         return new List<TaskInterop>();
      }
      
      #endregion
   }
}
