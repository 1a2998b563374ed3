/*
 * Base class for these cmdlets. It chooses connections and hands each cmdlet a VDClient instead of
 * a raw connection. The connection list comes by reflection from any property named Server whose
 * type is a VIConnection or an array of them. Without one, the default servers stored in the
 * PowerShell session are used. The sealed DoWork override turns each connection into its VDClient
 * by connection id, then calls the abstract DoWork that derived cmdlets implement.
 */
using System.Collections.Generic;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VMO = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Vds.Commands
{
    public abstract class VDCmdletBase : BaseCmdlet.BaseCmdlet
    {
        #region Constants

        protected const string DEFAULT_PARAMETER_SET = "Default";

        #endregion

        #region Abstract methods

        protected abstract List<VMO.Task.TaskInterop> DoWork(VDClient client, List<VMO.VIObjectCoreInterop> moList);

        #endregion

        #region Overrides

        /// <summary>
        /// Returns null when the cmdlet has no Server property, when its type is not
        /// VIConnection-based, or when it was not bound. A single value is wrapped in a one-element
        /// list.
        /// </summary>
        public override List<VIConnection> ConnectionListFromParameter
        {
            get
            {
                List<VIConnection> connectionList = null;

                // get the Server parameter value
                var serverParameterInfo = GetType().GetProperty("Server");

                if (serverParameterInfo != null)
                {
                    var parameterValue = serverParameterInfo.GetValue(this, null);
                    if (parameterValue != null && IsVIConnectionParameter(serverParameterInfo))
                    {
                        connectionList = new List<VIConnection>(serverParameterInfo.PropertyType.IsArray
                            ? (VIConnection[])parameterValue
                            : new[] { (VIConnection)parameterValue });
                    }
                }

                return connectionList;
            }
        }

        /// <summary>
        /// For array properties the element type is checked, so both VIServer and VIServer[]
        /// qualify.
        /// </summary>
        protected static bool IsVIConnectionParameter(PropertyInfo parameter)
        {
            var type = parameter.PropertyType.IsArray ? parameter.PropertyType.GetElementType() : parameter.PropertyType;

            return typeof(VIConnection).IsAssignableFrom(type);
        }

        /// <summary>
        /// The not-connected error helper is called when the session holds no default servers,
        /// whether the list is null or empty.
        /// </summary>
        protected override List<VIConnection> TryGetDefaultConnectionList()
        {
            var connectionList = SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
            if (connectionList == null || connectionList.Length == 0)
                BaseCmdlet.MessageHelper.ThrowNotConnectedError();

            return CommonUtil.UpcastList<ViCore.Types.V1.VIServer, VIConnection>(connectionList);
        }

        /// <summary>
        /// Sealed, so derived cmdlets always receive a VDClient. A null connection leads to a null
        /// client being passed on.
        /// </summary>
        protected sealed override List<VMO.Task.TaskInterop> DoWork(VIConnection connection, List<VMO.VIObjectCoreInterop> moList)
        {
            VDClient client = null;
            if (connection != null)
            {
                client = VDServiceFactory.VDCoreService.ClientManager.GetClientByConnectionId(connection.Id);
            }

            
            List<VMO.VIObjectCoreInterop> objects = CommonUtil.DowncastList<VMO.VIObjectCoreInterop, VMO.VIObjectCoreInterop>(moList);

           return CommonUtil.UpcastList<VMO.Task.TaskInterop, VMO.Task.TaskInterop>(DoWork(client, objects));
        }

        protected override bool DisplayObsoleteWarnings => SettingsManager.DisplayObsoleteWarnings;

        #endregion
    }
}
