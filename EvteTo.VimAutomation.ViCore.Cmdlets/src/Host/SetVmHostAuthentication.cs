/*
 * Joins each piped host authentication object to a domain, or removes it from its current domain,
 * depending on which of the two parameter sets is bound. For joining, parameter checks at the
 * start of the pipeline allow either a PSCredential or a username and password, but not both. A
 * missing username or password is prompted for, and the pair is then wrapped into a PSCredential
 * stored in Credential. GetMoListFromCmdletParameter hands the piped objects to the base cmdlet.
 * DoWork asks for confirmation per host, starts a join or leave task and collects the returned
 * tasks. A failure on one host becomes a non-terminating error, so the remaining hosts are still
 * processed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using System.Security;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// With ConfirmImpact High, the ShouldProcess calls in DoWork prompt for every host under the
   /// default PowerShell confirm preference, unless -Confirm:$false is passed.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHostAuthentication", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VMHostAuthentication))]
   public class SetVMHostAuthentication : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Cmdlet parameters
      /// <summary>
      /// The validation and DoWork branch by comparing ParameterSetName with these two strings, so
      /// the attributes and the switch statements stay consistent only while they share these
      /// constants.
      /// </summary>
      private const string JOIN_DOMAIN_SET = "JoinDomain";
      private const string LEAVE_DOMAIN_SET = "LeaveDomain";

      [Parameter(Position = 0, Mandatory = true, ParameterSetName = SetVMHostAuthentication.JOIN_DOMAIN_SET)]
      [ValidateNotNullOrEmpty]
      public string Domain
      {
         get { return _domain; }
         set { _domain = value; }
      }

      /// <summary>
      /// Optional: if Username or Password is missing and no Credential is given, AssureCredentials
      /// prompts for the missing values before any host is processed.
      /// </summary>
      [Parameter(Position = 1, Mandatory = false, ParameterSetName = SetVMHostAuthentication.JOIN_DOMAIN_SET)]
      [ValidateNotNullOrEmpty]
      public string Username
      {
         get { return _username; }
         set { _username = value; }
      }

      /// <summary>
      /// Together with Username, this is the alternative to Credential; giving both forms is
      /// rejected as too many credentials.
      /// </summary>
      [Parameter(Position = 2, Mandatory = false, ParameterSetName = SetVMHostAuthentication.JOIN_DOMAIN_SET)]
      [ValidateNotNullOrEmpty]
      [SecureStringArgumentTransformation]
      public SecureString Password
      {
         get { return _password; }
         set { _password = value; }
      }

      /// <summary>
      /// When absent, AssureCredentials fills this property from Username and Password. The join
      /// branch of DoWork can therefore read Credential.UserName and Credential.Password without a
      /// null check.
      /// </summary>
      [Parameter(Mandatory = false, ParameterSetName = SetVMHostAuthentication.JOIN_DOMAIN_SET)]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential
      {
         get { return _credential; }
         set { _credential = value; }
      }

      /// <summary>
      /// The value is never read; being mandatory, the switch only selects the JoinDomain parameter
      /// set.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = SetVMHostAuthentication.JOIN_DOMAIN_SET)]
      public SwitchParameter JoinDomain
      {
         get { return _joinDomain; }
         set { _joinDomain = value; }
      }
      
      /// <summary>
      /// Used only in the leave branch, where its IsPresent flag is passed to the LeaveDomain call.
      /// </summary>
      [Parameter(Mandatory = false, ParameterSetName = SetVMHostAuthentication.LEAVE_DOMAIN_SET)]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      /// <summary>
      /// Like JoinDomain, the value is never read; the switch only selects the LeaveDomain
      /// parameter set.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = SetVMHostAuthentication.LEAVE_DOMAIN_SET)]
      public SwitchParameter LeaveDomain
      {
         get { return _leaveDomain; }
         set { _leaveDomain = value; }
      }

      /// <summary>
      /// No ParameterSetName is set here, so the input objects are mandatory in both sets and can
      /// come from the pipeline.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      public VMHostAuthentication[] VMHostAuthentication
      {
         get { return _vmHostAuthentication; }
         set { _vmHostAuthentication = value; }
      }
      #endregion

      #region Cmdlet overrides
      /// <summary>
      /// Extracting the MoList from the VMHostAuthentication parameter.
      /// </summary>
      /// <param name="moList"></param>
      /// <param name="parameterName"></param>
      /// <param name="isServerParameterObnOnly"></param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The converted list is what DoWork later receives as moList, and it is cast element by
         // element to the host authentication interop type.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHostAuthentication);
         parameterName = "VMHostAuthentication";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Performing parameters validation in the pipeline before calling
      /// ProcessRecord() in the cmdlet implementation.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Base validation runs first, so the credential rules below only apply once the common
         // checks have passed.
         base.TryValidateParameterList_OnBeginProcessing();

         if (ParameterSetName == JOIN_DOMAIN_SET)
         {
            // Validate credentials parameters
            if (Credential != null)
            {
               // Credential plus either Username or Password is ambiguous, so the call ends with a
               // terminating error before any host is touched.
               if (Username != null || Password != null)
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
                     ExceptionHelper.CreateClientSideException(
                        "Core_SetVMHostAuthentication_TryValidateParameterList_TooManyCredentials", ErrorCategory.InvalidArgument,
                        null, null, typeof(ViError), ResourceHelper.ResourceService, null));
               }
            }

            // Reached only when no Credential was given. AssureCredentials either builds one or
            // throws, so no host is processed without a credential.
            if (Credential == null)
            {
               AssureCredentials();
            }
         }
      }

      /// <summary>
      /// Gets the types of objects that can be affected by this cmdlet.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(VMHostAuthentication) };
         }
      }

      /// <summary>
      /// Joins the hosts to a domain or removes them from their domain
      /// </summary>
      protected override List<TaskInterop> DoWork(Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList )
      {
         // Holds one task per host whose join or leave was confirmed and started without an
         // exception.
         List<TaskInterop> result = new List<TaskInterop> ( );
         switch ( this.ParameterSetName )
         {
            case JOIN_DOMAIN_SET:
               foreach ( Interop.V1.Host.VMHostAuthenticationInterop hostAuth in moList )
               {
                  string actionMsg =
                     string.Format ( Strings.Core_SetVMHostAuthentication_DoWork_JoinDomain_ActionMessage , hostAuth.VMHost.Name , this.Domain );
                  string actionCaption = Strings.Core_SetVMHostAuthentication_DoWork_JoinDomain_ActionCaption;

                  if ( this.ShouldProcess ( actionMsg , actionMsg , actionCaption ) )
                  {
                     try
                     {
                        // Credential is non-null here because the begin-processing validation
                        // either required it or built it from Username and Password.
                        result.Add (
                           client.SystemManagementService.JoinDomain (
                              hostAuth ,
                              this.Domain ,
                              this.Credential.UserName ,
                              this.Credential.Password ,
                              this.ShouldRunAsync ) );
                     }
                     catch ( VimException e )
                     {
                        // A VimException is written as is. Other exceptions are reported together
                        // with this client's connection id. In both cases the loop moves on to the
                        // next host.
                        this.MessageHelper.WriteNonTerminatingError ( e );
                        continue;
                     }
                     catch ( Exception e )
                     {
                        this.MessageHelper.WriteNonTerminatingError ( e , client.ConnectionId );
                        continue;
                     }
                  }
               }
               break;

            case LEAVE_DOMAIN_SET:
               foreach ( Interop.V1.Host.VMHostAuthenticationInterop hostAuth in moList )
               {
                  // A host with no current domain formats as an empty domain name in the
                  // confirmation message, rather than the text null.
                  string actionMsg =
                     string.Format ( Strings.Core_SetVMHostAuthentication_DoWork_LeaveDomain_ActionMessage ,
                                     hostAuth.VMHost.Name ,
                                     hostAuth.Domain ?? "" );
                  string actionCaption = Strings.Core_SetVMHostAuthentication_DoWork_LeaveDomain_ActionCaption;

                  if ( this.ShouldProcess ( actionMsg , actionMsg , actionCaption ) )
                  {
                     try
                     {
                        // Force.IsPresent is false unless the switch was given, so the leave
                        // request is made without force by default.
                        Interop.V1.Task.TaskInterop task =
                           client.SystemManagementService.LeaveDomain (
                              hostAuth ,
                              this.Force.IsPresent ,
                              this.ShouldRunAsync );

                        result.Add ( task );
                     }
                     catch ( VimException e )
                     {
                        this.MessageHelper.WriteNonTerminatingError ( e );
                        continue;
                     }
                     catch ( Exception e )
                     {
                        this.MessageHelper.WriteNonTerminatingError ( e , client.ConnectionId );
                        continue;
                     }
                  }
               }
               break;
         }

         // Empty when every host was declined or failed, as well as when moList is empty.
         return result;
      }
      #endregion

      #region Private methods     

      /// <summary>
      /// Assuring that credentials object is instantiated.
      /// </summary>
      private void AssureCredentials()
      {
         // If Username or Password is missing, the prompt writes into the _username and _password
         // fields by reference, so the values given at the prompt become the property values. For
         // example, given -Username but no password, the user is prompted, and the entered
         // password lands in _password.
         if ( this.Credential == null )
         {
            if ( this.Username == null || this.Password == null )
            {
               CommonUtil.PromptForCredential ( ref _username ,
                                                ref _password ,
                                                Strings.Core_SetVMHostAuthentication_AssureCredentials_CredentialsType ,
                                                this.Host.UI
                  );
            }
         }

         // Check the credentials again
         if ( this.Credential == null )
         {
            // Re-checked because the prompt may leave a value null, such as when it is cancelled.
            // A missing username or password ends the cmdlet with a terminating error.
            if ( this.Username == null || this.Password == null )
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
                  ExceptionHelper.CreateClientSideException(
                     "Core_SetVMHostAuthentication_TryValidateParameterList_NoCredentials", ErrorCategory.InvalidArgument,
                     null, null, typeof(ViError), ResourceHelper.ResourceService, null));
            }

            // Goes through the Credential setter, so later reads of Credential in DoWork see this
            // object.
            this.Credential = new PSCredential ( this.Username , this.Password );
         }
      }
      #endregion

      #region Private members
      /// <summary>
      /// Backing fields of the parameters. _username and _password are also written directly by the
      /// credential prompt.
      /// </summary>
      private string _domain = null;
      private string _username = null;
      private SecureString _password = null;
      private PSCredential _credential = null;
      private SwitchParameter _joinDomain;
      private SwitchParameter _leaveDomain;
      private SwitchParameter _force;
      private VMHostAuthentication[] _vmHostAuthentication = null;
      #endregion
   }
}
