/*
 * Creates an access control rule that grants a user, group or organization Read, ReadWrite or
 * FullControl on a catalog or vApp. GetMoListFromCmdletParameter names Entity as the object that
 * ties the call to a server. TryValidateParameterListEx_OnProcessRecord limits User to CIUser,
 * CIGroup or Org. DoWork confirms with ShouldProcess, calls the access control service for a
 * single principal or for everyone in the org, depending on the parameter set, and writes the
 * resulting rule to the pipeline.
 */
namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Cloud.Commands.Resources;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

   [Cmdlet(VerbsCommon.New, "CIAccessControlRule",
      SupportsShouldProcess = true,
      DefaultParameterSetName = DefaultParamSet,
      ConfirmImpact = ConfirmImpact.High), OutputType(typeof(CIAccessControlRule))]
   public class NewCIAccessControlRule : CIBaseCmdlet
   {
      private const string DefaultParamSet = "Default";
      private const string EveryoneInOrgParamSet = "EveryoneInOrg";

      #region ReadParameters
      /// <summary>
      /// ValidateSet accepts only these three names, in any letter case.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true),
         ValidateSet("Read", "ReadWrite", "FullControl", IgnoreCase = true)]
      public AccessLevel AccessLevel { get; set; }


      /// <summary>
      /// Accepts a catalog or vApp, as an object or by name; the aliases allow -VApp or -Catalog.
      /// </summary>
      [Parameter(ValueFromPipeline = true),
        ViParameter(Mandatory = true),
        ValidateNotNullOrEmpty,
        ObnArgumentTransformation(typeof(Catalog), typeof(CIVApp)),
        Alias("VApp", "Catalog")]
      public AccessControlledEntity Entity { get; set; }


      /// <summary>
      /// Typed as CIObject, so any object binds; the validation step below rejects anything that is
      /// not a user, group or org.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, Position = 1),
        ViParameter(Mandatory = true, ParameterSetName = DefaultParamSet),
        ValidateNotNullOrEmpty,
        ObnArgumentTransformation(typeof(CIUser), typeof(Org))]
      public CIObject User { get; set; }


      /// <summary>
      /// Selects the set that grants the level to the whole organization without naming a
      /// principal.
      /// </summary>
      [Parameter(ParameterSetName = EveryoneInOrgParamSet, Mandatory = true)]
      public SwitchParameter EveryoneInOrg { get; set; }


      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }


      /// <summary>
      /// Passed unchanged to the service in both parameter sets.
      /// </summary>
      [Parameter]
      public SwitchParameter Force { get; set; }
      #endregion


      /// <summary>
      /// Entity is the only object returned, in both parameter sets.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList, out string parameterName,
         out bool isServerParameterObnOnly)
      {
         moList = new[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.Entity) };
         parameterName = "Entity";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client,
         List<VIObjectCoreInterop> moList)
      {
         var entity = MoHelper.ConvertToVersion<AccessControlledEntityInterop>(this.Entity);
         var user = MoHelper.ConvertToVersion<CIObjectInterop>(this.User);

         // User is null in the EveryoneInOrg set, so the same-client check runs only when a
         // principal was given.
         if (user != null)
         {
            AssertSameClient(new[] { "Entity", "User" }, client, new CIObjectInterop[] { user });
         }

         // An Org passed as User gets the everyone-in-org wording here, yet in the Default set it
         // still goes to NewAccessControlRule with the org as principal.
         var actionMessage = (User == null || User is Org)
            ? string.Format(
               Strings.Cloud_NewAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg,
               Entity.Name, AccessLevel)
            : string.Format(
               Strings.Cloud_NewAccessControlRule_DoWork_ShouldProcessMessage_SingleUser,
               Entity.Name, AccessLevel, User.Name);

         // The server name is the ShouldProcess target, so -Confirm shows which connection the
         // rule is created on.
         if (ShouldProcess(client.ConnectivityService.ServerName, actionMessage))
         {
            CIAccessControlRuleInterop target = null;

            if (this.ParameterSetName == DefaultParamSet)
            {
               target = client.AccessControlService.NewAccessControlRule(
                  entity, AccessLevel, user, Force);
            }
            else if (this.ParameterSetName == EveryoneInOrgParamSet)
            {
               target = client.AccessControlService.NewOrgAccessControlRule(
                  entity, AccessLevel, Force);
            }

            // A null result writes nothing to the pipeline.
            if (target != null)
            {
               WriteObject(target);
            }
         }

         // No tasks are returned; the rule has already been written directly with WriteObject.
         return null;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // validate common parameters.
         base.TryValidateParameterListEx_OnProcessRecord();

         // Example: a CIUser, CIGroup or Org passes; any other CIObject raises InvalidArgument
         // naming the User parameter, and a null User skips the check.
         if (this.User != null && !(this.User is CIUser) && !(this.User is CIGroup) && !(this.User is Org))
         {
            throw new InvalidArgument(
               "Cloud_NewCIAccessControlRule_TryValidateParametersListEx_OnProcessRecord_User",
               Strings.Cloud_NewCIAccessControlRule_TryValidateParametersListEx_OnProcessRecord_User,
               "User",
               null);
         }

         return true;
      }
   }
}
