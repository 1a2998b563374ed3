using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">Gets CI access control rules.</para>
    /// <para type="description">The GetCIAccessControlRule cmdlet gets a specified or all of the access control rules.
    /// The parameters functionality is additive.</para>
    /// <para type="link">Get-CICatalog</para>
    /// <para type="link">Add-CIAccessControlSetting</para>
    /// <para type="link">New-CIAccessControlSetting</para>
    /// <para type="link">Remove-CIAccessControlSetting</para>
    /// <para type="link">Set-CIAccessControlSetting</para>
    /// <para type="link">Connect-CIServer</para>
    /// </summary>
    /// <example>
    /// <para>Get the access control rules from EntityA associated with User1, OrgA or is at least ReadWrite for all users.</para>
    /// <code>C:\PS&gt; Get-CiAccessControlRule -Entity $EntityA -AccessLevelAtLeast ReadWrite -User $User1, $OrgA</code>
    /// </example>
    /// <example>
    /// <para>Get all of the access control rules from EntityB</para>
    /// <code>C:\PS&gt; Get-CiAccessControlRule -Entity $EntityB</code>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "CIAccessControlRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(CIAccessControlRule))]
    public class GetCIAccessControlRule : CIBaseCmdlet, ParallelConnectionExecutor
    {
        /// <summary>
        /// The AccessLevel value type cannot show whether the user set it, so _accessLevelSpecified
        /// tracks that separately.
        /// </summary>
        private AccessLevel _accessLevel;
        private bool _accessLevelSpecified;

        /// <summary>
        /// Skipping AccessLevel from parameter backup keeps the enum's original type, so the setter
        /// still sees an AccessLevel value.
        /// </summary>
        public GetCIAccessControlRule()
        {
            // Set the list of parameter names whose values should be skipped 
            // from parameter backup for this cmdlet.
            // (These properties need to have their original object type and 
            //  not what is decorated in this cmdlet.)
            _parameterBackupHelper.SetPropertySkipList(new string[] { "AccessLevel" });
        }

        /// <summary>
        /// <para type="description">A CI Object that has an access control list.</para>
        /// </summary>
        [Alias("VApp", "Catalog")]
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ObnArgumentTransformation(typeof(CIVApp), typeof(Catalog), Critical = true)]
        [ValidateNotNullOrEmpty]
        public AccessControlledEntity[] Entity { get; set; }

        /// <summary>
        /// <para type="description">Access level of the specified user. Access rule performs a greater than or equal to evaluation.</para>
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "Read", "ReadWrite", "FullControl" }, IgnoreCase = true)]
        public AccessLevel AccessLevelAtLeast
        {
            get { return _accessLevel; }
            set
            {
                _accessLevel = value;
                // Setting the property from anywhere, even to its default value, marks the filter
                // as requested.
                _accessLevelSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Gets or sets the users or organizations whose
        /// access control rules to get.</para>
        /// </summary>
        [Parameter()]
        [ObnArgumentTransformation(typeof(Org), typeof(CIUser), Critical=true)]
        [ValidateNotNullOrEmpty]
        public CIObject[] User { get; set; }
        
        /// <summary>
        /// Gets or sets the servers.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        /// <summary>
        /// Gets the access control rules of a MoList.
        /// </summary>
        /// <param name="client">The client to execute a cmdlet against.</param>
        /// <param name="moList">The mo list.</param>
        /// <returns>A list of tasks or null if the work for the cmdlet is
        /// complete.</returns>
        protected override List<TaskInterop> DoWork(Interop.V1.CIClient client, List<VIObjectCoreInterop> moList)
        {
            // ProcessRecord is disabled. The logic is using the SDK and doesn't use techniques
            // that are not safe in a multi-threaded environment.
            throw new NotImplementedException("The cmdlet logic is implemented in GetCIAccessControlWorker class");
        }

        /// <summary>
        /// Drops any User element that is neither a CI user nor an organization, writing a
        /// non-terminating error for each one. The record fails validation only if none remain.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            bool succeed = true;

            // Definitions that need validation
            // User: CI User or Org
            if (User != null)
            {
                var userList = new List<CIObject>();
                foreach (var ciObject in User)
                {
                    // The Interop types are checked because the argument transformation yields
                    // interop-backed CIObject instances.
                    if (ciObject is CIUserInterop || ciObject is OrgInterop)
                    {
                        userList.Add(ciObject);
                    }
                    else
                    {
                        var ex = ExceptionHelper.CreateClientSideException(
                            "Cloud_GetCIAccessControlRule_TryValidateParameterList_OnProcessRecord_InvalidUserType",
                            ErrorCategory.InvalidArgument,
                            null, null, typeof(ViError), ResourceHelper.ResourceService);

                        CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    }
                }

                // The filtered array replaces the bound value, so later steps only ever see users
                // and organizations.
                User = userList.ToArray();
                if (userList.Count == 0)
                {
                    // An all-invalid list fails rather than acting like an empty filter, which
                    // would return rules for every user.
                    succeed = false;
                }
            }

            return succeed;
        }


        /// <summary>
        /// Entity and User objects share one mo list. The worker splits them again by type.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            List<VIObjectCoreInterop> moIdList = new List<VIObjectCoreInterop>();
            moList = null;

            List<string> paramNameList = new List<string>();
            // Entity
            if (!CommonUtil.IsEmpty(Entity))
            {
                paramNameList.Add("Entity");
                // Entity is added before User, but the worker sorts by type, so this order does
                // not affect filtering.
                moIdList.AddRange(Entity.ConvertToVersion<VIObjectCoreInterop>());
            }

            // User
            if (!CommonUtil.IsEmpty(User))
            {
                paramNameList.Add("User");
                moIdList.AddRange(User.ConvertToVersion<VIObjectCoreInterop>());
            }

            // With neither parameter given, moList stays null and the worker gets no entities or
            // users to filter on.
            if (moIdList.Count > 0)
            {
                moList = moIdList.ToArray();
            }

            // The combined name, such as "Entity,User", identifies which parameters supplied the
            // mo list.
            parameterName = String.Join(",", paramNameList.ToArray());
            // True means the server comes only from the objects' own connections when Entity or
            // User is given.
            isServerParameterObnOnly = true;
        }


        /// <summary>
        /// Creates the worker object that should perform the activity.
        /// </summary>
        /// <param name="outputSink">The object that should collect the output.</param>
        /// <param name="connectionId">The id of the connection to be used
        /// by the worker.</param>
        /// <param name="moList">A list of managed objects to work on.</param>
        /// <returns></returns>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            // Null means no minimum access level. A value is passed only when AccessLevelAtLeast
            // was set, so its default enum value never acts as a filter.
            return new GetCIAccessControlRuleWorker(outputSink, connectionId,
                moList.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(),
                _accessLevelSpecified ? (AccessLevel?)_accessLevel : null);
        }

        /// <summary>
        /// Writes a CI access control rule as a cmdlet output.
        /// Used by the worker, which doesn't have access to WriteObject 
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #region Worker class

        public class GetCIAccessControlRuleWorker : CICmdletWorker
        {
            /// <summary>
            /// Both arrays are always non-null, possibly empty, since the constructor always
            /// assigns ToArray results.
            /// </summary>
            private readonly AccessControlledEntityInterop[] _entity;
            private readonly CIObjectInterop[] _user;
            private readonly AccessLevel? _accessLevel;

            /// <summary>
            /// Initializes a new instance of the <see cref="GetCIAccessControlRuleWorker"/> class.
            /// </summary>
            /// <param name="sink">The object that should collect the output.</param>
            /// <param name="connectionId">The id of the connection the worker uses.</param>
            /// <param name="moList">The list of objects to be processed.</param>
            /// <param name="accessLevel">The minimum accessLevel.</param>
            public GetCIAccessControlRuleWorker(ThreadSafeList sink, string connectionId,
                List<CIObjectCoreInterop> moList, AccessLevel? accessLevel)
                : base(sink, connectionId, moList)
            {
                _accessLevel = accessLevel;

                // Extract Access control entities
                var entityList = new List<AccessControlledEntityInterop>();
                var userList = new List<CIObjectInterop>();
                if (!CommonUtil.IsEmpty(moList))
                {
                    foreach (var ciObject in moList)
                    {
                        // Entities are checked first, so an object matching both checks counts as
                        // an entity, not a user.
                        if (ciObject is AccessControlledEntityInterop)
                        {
                            entityList.Add(ciObject as AccessControlledEntityInterop);
                        }
                        else if (ciObject is OrgInterop || ciObject is CIUserInterop)
                        {
                            // Objects matching neither check are dropped silently, because User
                            // was already validated in the cmdlet.
                            userList.Add(ciObject as CIObjectInterop);
                        }
                    }
                }

                _entity = entityList.ToArray();
                _user = userList.ToArray();
            }

            /// <summary>
            /// Gets the Access Control Rules.
            /// </summary>
            /// <param name="moList">The object list.</param>
            /// <returns>A list of tasks or null if the work for the cmdlet is completed.</returns>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                // All three filters go in one call. The cmdlet's own help says the filters are
                // additive.
                var stream = Client.AccessControlService.GetAccessControlRuleStream(
                    _entity, _accessLevel, _user);

                // We need to extract the stream elements one by one, because we need to 
                // cast them to CIAccessControlRuleInterop. (WriteOutput is generic in 
                // VimPSCmdletWorker.) This is the best way to do this until hardening is not 
                // resolved with generic casting. 
                // (PSObject doesn't support setting a generic value, and we need generic worker 
                // to incorporate both in cmdlets and the PS feature.)
                foreach (var ciAccessControlRule in stream)
                {
                    base.WriteOutput(ciAccessControlRule);
                }

                // Return null since published results are used.
                return null;
            }
        }
        #endregion
    }
}
