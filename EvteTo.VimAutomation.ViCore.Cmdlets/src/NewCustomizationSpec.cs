/*
 * Implements the New-OSCustomizationSpec cmdlet, which either builds a new OS customization spec
 * from Windows or Linux parameters or clones an existing spec that is passed in. Before any work,
 * TryValidateParameterListEx_OnProcessRecord fills defaults and checks parameter combinations for
 * the non-cloning sets, and requires a name or a type when cloning. DoWork then creates or clones
 * the spec and writes the results to the pipeline. When cloning, persistent copies go through the
 * connected client's guest service, and non-persistent copies go through ViCoreService without a
 * client. Instance fields remember which non-persistent specs were already produced, so repeated
 * DoWork calls on the same cmdlet instance do not create them again.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   // Manages OS customization specification
   // Extends: EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.CustomizationCmdletBase

   [Cmdlet(VerbsCommon.New, "OSCustomizationSpec", DefaultParameterSetName = "Linux",
ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true), OutputType(typeof(OSCustomizationSpec))]
   public class NewCustomizationSpec : CustomizationCmdletBase
   {
      #region Private Fields

      private bool _changeSID;
      private bool _deleteAccounts;
      private string _osType;
      private string _fullName;
      private string _orgName;
      private OSCustomizationSpec _spec;
      /// <summary>
      /// Names of specs written by a DoWork call that asked for the NonPersistent type. DoWork
      /// skips its whole body when the current Name is in this list and NonPersistent is requested
      /// again.
      /// </summary>
      private readonly List<String> _clientSideCreatedSpecs = new List<string>();
      /// <summary>
      /// Set after the first non-cloning DoWork call whose type is NonPersistent or that has no
      /// Name. While it is true, later DoWork calls create no new spec, so such a spec is built
      /// once per cmdlet instance.
      /// </summary>
      private bool _isCreatedClientside;
      /// <summary>
      /// Used only as a set of names. Its keys are clone names (Name, or the source spec's name)
      /// already cloned client side, and every value is null.
      /// </summary>
      private Dictionary<String, Object> _createdClientSideSpecs = new Dictionary<string, Object>();
      private VIServer[] _server;

      #endregion

      #region Properties

      /// <summary>
      /// Source spec for the Cloning parameter set. It can come from the pipeline and is turned
      /// into an OSCustomizationSpec by ObnArgumentTransformation.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Cloning"), ValidateNotNullOrEmpty, Alias("Spec")]
      [ViParameter(Mandatory = true), ObnArgumentTransformationAttribute(typeof(OSCustomizationSpec))]
      public OSCustomizationSpec OSCustomizationSpec
      {
         get { return this._spec; }
         set { this._spec = value; }
      }

      /// <summary>
      /// Required only in the Windows parameter set, together with OrgName.
      /// </summary>
      [Parameter(ParameterSetName = "WindowsParameterSet", Mandatory = true), ValidateNotNullOrEmpty]
      public string FullName
      {
         get { return this._fullName; }
         set { this._fullName = value; }
      }

      [Parameter(ParameterSetName = "WindowsParameterSet", Mandatory = true), ValidateNotNullOrEmpty]
      public string OrgName
      {
         get { return this._orgName; }
         set { this._orgName = value; }
      }

      /// <summary>
      /// Accepts Windows or Linux in any case. Outside cloning, SetDefaultValues sets it to windows
      /// when it is omitted, and ValidateInput rejects Linux in the Windows parameter set.
      /// </summary>
      [Parameter(ParameterSetName = "WindowsParameterSet"), Parameter(ParameterSetName = "Linux"),
ValidateSet("Windows", "Linux", IgnoreCase = true)]
      public string OSType
      {
         get { return this._osType; }
         set { this._osType = value; }
      }

      [Parameter(ParameterSetName = "WindowsParameterSet")]
      public SwitchParameter ChangeSid
      {
         get { return this._changeSID; }
         set { this._changeSID = value; }
      }

      [Parameter(ParameterSetName = "WindowsParameterSet")]
      public SwitchParameter DeleteAccounts
      {
         get { return this._deleteAccounts; }
         set { this._deleteAccounts = value; }
      }

      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return this._server; }
         set { this._server = value; }
      }

      /// <summary>
      /// Connections are derived from the Server parameter on each read.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(this.Server); }
      }

      #endregion

      #region Constructor

      public NewCustomizationSpec()
      {
         // This operation name is formatted into the ShouldProcess action message in DoWork.
         _opName =
             ResourceHelper.ResourceService.GetString(
                 "Core_NewCustomizationSpec_Ctor_OperationName");
      }

      #endregion

      #region Protected methods

      /// <summary>
      /// Defaults are filled before ValidateInput, so OSType and NamingScheme are not null when it
      /// lowercases them. A clone needs either Name or an explicit Type; otherwise a client-side
      /// InvalidArgument error is thrown.
      /// </summary>
      protected override Boolean TryValidateParameterListEx_OnProcessRecord()
      {
         if (ParameterSetName != CLONE_PARAMETERSET_NAME)
             {
                SetDefaultValues();
                ValidateInput();
         }

         if (ParameterSetName == CLONE_PARAMETERSET_NAME && string.IsNullOrEmpty(Name) && !_typeSpecified)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Core_NewCustomizationSpec_TryValidateParameterList_OnProcessRecord_RequiredTypeOrName",
                Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.ViError), ResourceHelper.ResourceService);
         }
         return true;
      }

      protected override ConnectionDispatchHelper CreateConnectionDispatchHelper(WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate)
      {
        return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, false);
      }

      /// <summary>
      /// Returns an empty task list on every path, because results are written straight to the
      /// pipeline.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // client may be null, and only a non-null client has its connection checked.
         if (client != null)
            client.ConnectivityService.TryValidateVCConnection();

         // Skips all work when the same Name was already produced as a NonPersistent spec and
         // NonPersistent is requested again. Example: a first call with Name web and Type
         // NonPersistent adds web to _clientSideCreatedSpecs, and a second call with the same
         // values falls through to the empty return.
         if (!_clientSideCreatedSpecs.Contains(Name) || !_typeSpecified || Type != OSCustomizationSpecType.NonPersistent)
         {
            string actionMsg =
                string.Format(
                    ResourceHelper.ResourceService.GetString(
                        "Core_NewCustomizationSpec_DoWork_ActionMessage"),
                    _opName);

             if (ShouldProcess(actionMsg, actionMsg,
                 ResourceHelper.ResourceService.GetString(
                     "Core_NewCustomizationSpec_DoWork_ActionCaption")))
             {
                 string domainUsername;
                 string domainPassword;
                 // Domain credentials are resolved before either branch, but only the new-spec
                 // branch uses them.
                 GetDomainUsernameAndPasswrd(out domainUsername, out domainPassword);

                 var colSpec = new Dictionary<string, OSCustomizationSpec>();           
                 if (ParameterSetName == CLONE_PARAMETERSET_NAME)
                 {
                     // An explicit Type overrides the source spec's own type. For example, cloning
                     // a persistent spec with Type NonPersistent takes the client-side path below.
                     OSCustomizationSpecType tempType = _typeSpecified ? Type : _spec.Type;
                     if (tempType == OSCustomizationSpecType.Persistent)
                     {
                         // A persistent clone needs a server connection, so with a null client
                         // ThrowNotConnectedError is called instead.
                         if (client == null)
                         {
                             MessageHelper.ThrowNotConnectedError();
                         }
                         else
                         {
                             // The clone keeps the source spec's name when Name is not given.
                             var tempResult = client.VmGuestService.CloneCustomizationSpec(
                                  MoHelper.ConvertToVersion<OSCustomizationSpecInterop>(_spec), Name ?? _spec.Name, tempType, client);
                              if (tempResult != null)
                              {
                                  colSpec.Add(tempResult.Name, tempResult);
                              }
                         }
                     }
                     else if (!_createdClientSideSpecs.ContainsKey(Name ?? _spec.Name))
                     {
                         // Non-persistent clones are made without a client, and each target name
                         // is cloned once per cmdlet instance. The name is recorded even when the
                         // service returns null, so a later call with the same name skips the
                         // clone.
                         var tempResult = ViCoreServiceFactory.ViCoreService.CloneCustomizationSpec(
                                      MoHelper.ConvertToVersion<OSCustomizationSpecInterop>(_spec), Name ?? _spec.Name, tempType, null);
                         if (tempResult != null)
                         {
                             colSpec.Add(tempResult.Name, tempResult);
                         }
                         _createdClientSideSpecs[Name ?? _spec.Name] = null;
                     }
                 }
                 else
                 {                    
                     // The NamingScheme and OSType strings are converted by name into their enums.
                     // Optional values whose Specified flags are false are passed as null.
                     if (!_isCreatedClientside)
                     {                        
                         var result = ViCoreServiceFactory.ViCoreService.NewCustomizationSpec(AdminPassword, _autoLogonCountSpecified ? AutoLogonCount : (int?)null,
                              ChangeSid, DeleteAccounts, Description, DnsServer, DnsSuffix, Domain, domainUsername,
                              domainPassword, FullName, GuiRunOnce, Name, NamingPrefix, CommonUtil.ConvertEnumNameBased<NamingScheme>(NamingScheme), OrgName, CommonUtil.ConvertEnumNameBased<OSType>(OSType),
                              ProductKey, TimeZone, Workgroup,
                              _licenseModeSpecified ? LicenseMode : (global::EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.LicenseMode?)null,
                              _licenseMaxConnectionsSpecified ? LicenseMaxConnections : (int?)null,
                              _typeSpecified ? Type : (OSCustomizationSpecType?)null,
                              client);

                         colSpec.Add(result.Name, result);
                     }

                     if (!_isCreatedClientside)
                     {
                         // A NonPersistent or unnamed spec marks the instance, so later calls do
                         // not create it again. A named spec of any other type leaves the flag
                         // false and is created on each call.
                         if (_type == OSCustomizationSpecType.NonPersistent || Name == null)
                         {
                             _isCreatedClientside = true;
                         }
                     }
                 }

                 // Only specs requested explicitly as NonPersistent are recorded for the skip
                 // check at the top of DoWork.
                 if (_typeSpecified && Type == OSCustomizationSpecType.NonPersistent && colSpec.Count > 0)
                 {
                     _clientSideCreatedSpecs.AddRange(colSpec.Keys);
                 }

                 // The true flag enumerates the collection and writes each spec as its own
                 // pipeline object. An empty colSpec writes nothing.
                 WriteObject((IEnumerable<OSCustomizationSpec>)colSpec.Values, true);
             }
         }
         return new List<TaskInterop>();
      }

      private void SetDefaultValues()
      {
          // Defaults for the non-cloning sets. AdminPassword falls back to the literal "*" and
          // OSType to windows, and ValidateInput relies on the latter when it lowercases OSType.
          Description = Description ?? "";
          ProductKey = ProductKey ?? "";
          NamingScheme = NamingScheme ?? NAMING_SCHEME_VM;
          OSType = OSType ?? "windows";
          AdminPassword = AdminPassword ?? "*";
      }

      #endregion

      internal void ValidateInput()
      {
          // License settings are checked first, so their errors are raised before any domain or
          // naming error.
          ValidateLicenseInfo();

          // Exactly one of Domain and Workgroup must be given; both empty or both set throws.
          // Example: Domain corp with Workgroup null compares false with true, so validation
          // continues.
          if (String.IsNullOrEmpty(Domain) == String.IsNullOrEmpty(Workgroup))
          {
              throw ExceptionHelper.CreateClientSideException(
                  "Core_NewCustomizationSpec_DoWork_RequiredEitherDomainOrWorkgroup",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof (Sdk.Types.V1.ErrorHandling.VimException.ViError),
                  ResourceHelper.ResourceService);
          }
          if (!String.IsNullOrEmpty(Workgroup))
          {
              // A workgroup member cannot take any domain credential, whether as DomainCredentials
              // or as a username or password.
              if (DomainCredentials != null || DomainPassword != null || DomainUsername != null)
              {
                  throw ExceptionHelper.CreateClientSideException(
                  "Core_SetCustomizationSpec_TryValidateParameterList_OnProcessRecord_ConflictingDomainAndWorkgroup",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof (Sdk.Types.V1.ErrorHandling.VimException.ViError),
                  ResourceHelper.ResourceService);
              }
          }
          // A domain with no credentials at all is an error only for Windows; for Linux it passes.
          if (!String.IsNullOrEmpty(Domain) && DomainCredentials == null && DomainUsername == null && DomainPassword == null)
          {
              
              // Compares the OSType string with the enum name, with both sides lowercased.
              if (OSType.ToLower() == global::EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSType.Windows.ToString().ToLower())
              {
                  throw ExceptionHelper.CreateClientSideException(
                  "Core_NewCustomizationSpec_DoWork_RequiredDomainCredentials",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof (Sdk.Types.V1.ErrorHandling.VimException.ViError),
                  ResourceHelper.ResourceService);
              }
          }
          if (NamingScheme != null)
          {
              // Any scheme other than the VM one (compared case-insensitively) needs a
              // NamingPrefix, and the VM scheme must not have one.
              if (NamingScheme.ToLower() != NAMING_SCHEME_VM.ToLower() && String.IsNullOrEmpty(NamingPrefix))
              {
                  throw global::EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                      "Core_NewCustomizationSpec_DoWork_RequiredNamigPrefix", "NamingPrefix");
              }
              if (NamingScheme.ToLower() == NAMING_SCHEME_VM.ToLower() && !String.IsNullOrEmpty(NamingPrefix))
              {
                  throw global::EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                      "Core_NewCustomizationSpec_DoWork_NamigPrefixConflict", "NamingPrefix");
              }
          }
          if (DomainUsername != null || DomainPassword != null)
          {
              // Credentials must come either as a DomainCredentials object or as a username and
              // password, not both.
              if (DomainCredentials != null)
              {
                  throw ExceptionHelper.CreateClientSideException(
                   "Core_NewCustomizationSpec_DoWork_DomainCredentials", Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null,
                   null, typeof (Sdk.Types.V1.ErrorHandling.VimException.ViError), ResourceHelper.ResourceService);
              }
          }
          // The Windows parameter set cannot be paired with OSType Linux.
          if(ParameterSetName == WINDOWS_PARAMETER_SET && CommonUtil.ConvertEnumNameBased<OSType>(OSType) == global::EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSType.Linux)
          {
              throw global::EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                      "Core_NewCustomizationSpec_DoWork_WrongParameterSet", "OSType");
          }
          // An explicit Persistent type without a Name is rejected. Unnamed specs are allowed only
          // when Type is omitted or not Persistent.
          if (string.IsNullOrEmpty(Name) && _typeSpecified && Type == OSCustomizationSpecType.Persistent)
          {
             throw global::EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                      "Core_NewCustomizationSpec_DoWork_RequiredNameWhenServerSide", "Name");
          }
      }
   }
}
