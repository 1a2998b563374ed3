using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Cmdlet which works on a list of containers
   /// </summary>
   public abstract class ContainerCmdletBase : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameter sets names

      protected const string DEFAULT_PARAMETER_SET = "Default";
      protected const string ID_PARAMETER_SET = "ById";

      #endregion


      /// <summary>
      /// The default container marker means no location was given; validation turns it into null
      /// when the array is empty.
      /// </summary>
      protected VIContainer[] _containers = DefaultContainerValue.ArrayInstance;
      protected String[] _name;
      protected String[] _id;
      protected bool _noRecursion;

      protected VIServer[] _server;

      protected abstract IEnumerable<System.Type> ValidLocationTypes { get; }

      #region Properties

      #region Get-PowerCliContainer
      /// <summary>
      /// <para type="description">The name of the container you use to filter the output. You can specify more than one container as comma-separated values. When the name of more than one container match the filter all of them are returned and you get a result without an erorr message. Wildcard characters are supported.</para>
      /// </summary>
      [Parameter(Mandatory=false, Position = 0, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public virtual string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">An id you use to filter the output. You can specify more than one id as comma-separated values.</para>
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public virtual string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// <para type="description">Indicates that only the inventory object(s) specified by the Name parameter should be returned - do not search recursively for inventory objects by that name","","Use this parameter to exclude the children of the specified object from the operation. Valid only when the Name parameter is specified.","Syntax: -NoRecursion</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public virtual SwitchParameter NoRecursion
      {
         get { return _noRecursion; }
         set { _noRecursion = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems or EvteTo ESX systems on which you perform the operation. If you supply multiple objects for this parameter, you can use commas as the separator.</para>
      /// <para type="description">You can also provide a collection of server objects as input. For more information, see "Return Values" below.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public virtual VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #endregion

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         // Null means no affected types are reported.
         get { return null; }// Location cmdlet should never invalidate the cache, since it
         // should never reset objects.
      }

      /// <summary>
      /// The main Cmdlet logic.
      /// At this level of abstraction the number of servers is already resolved.
      /// Override this method to implement a new cmdlet.
      /// </summary>
      /// <param name="client"></param>
      /// <param name="moList"></param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Return null to indicate that the cmdlet does not use the multi threaded model.
         return null;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Null server entries are reported as non-terminating errors and removed, so later steps
         // see only non-null servers.
         if (_server != null && _server.Length > 0)
         {
            List<VIServerInterop> validServers = new List<VIServerInterop>();
            foreach (VIServerInterop iServerInterop in _server.ConvertToVersion<VIServerInterop>())
            {
               if (iServerInterop != null)
               {
                  validServers.Add(iServerInterop);
               }
               else
               {
                  _messageHelper.WriteNonTerminatingError(
                      ExceptionHelper.CreateClientSideException("Core_ContainerCmdletBase_TryValidateParameterList_ServerNullElement",
                                                                VimErrorCategory.InvalidArgument,
                                                                _server, null, typeof(VimException),
                                                                ResourceHelper.ResourceService,
                                                                null, MyInvocation.MyCommand.Name)
                      );
               }
            }
            _server = validServers.ToArray();
         }
        
         if (_containers != null && _containers.Length > 0 && !ParameterBinder.IsDefaultValue(_containers))
         {
            // Invalid locations are each reported and dropped; the cmdlet stops only when none are
            // valid.
            var validLocations = GetValidLocations(_containers.ConvertToVersion<VIContainerInterop>());

            if (validLocations.Length > 0)
            {
               _containers = validLocations;
            }
            else
            {
               throw ExceptionHelper.MakeDistributedTerminatingError(
                   ExceptionHelper.CreateClientSideException(
                       "Core_ContainerCmdletBase_TryValidateParameterList_AllLocationsAreInvalid",
                       VimErrorCategory.InvalidArgument, _containers, null, typeof(VimException),
                       ResourceHelper.ResourceService, null, MyInvocation.MyCommand.Name));
            }
         }
         else
         {
            // Null here means no location filter, which gives an empty MoList and an empty
            // parameter name later.
            _containers = null;
         }


         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = _containers.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
         // The parameter name is left empty when no locations were given, so no location parameter
         // is named.
         parameterName = moList.IsEmpty() ? "" : "Location";

         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Check which of the locations can be used for the current cmdlet and which not.
      /// </summary>
      /// <param name="locationList"></param>
      /// <returns></returns>
      private VIContainerInterop[] GetValidLocations(IEnumerable<VIContainerInterop> locationList)
      {
         List<VIContainerInterop> validLocations = new List<VIContainerInterop>();
         if (locationList != null)
         {
            foreach (VIContainerInterop location in locationList.ConvertToVersion<VIContainerInterop>())
            {
               if (SharedParameterHelper.IsInventoryLocationValid(location, ValidLocationTypes))
               {
                  validLocations.Add(location);
               }
               else
               {
                  VimException exception = ExceptionHelper.CreateClientSideException(
                      "Core_ContainerCmdletBase_GetValidLocations_InvalidLocation",
                      VimErrorCategory.InvalidArgument, location, null, typeof(VimException), ResourceHelper.ResourceService,
                      location != null ? location.GetClient().ConnectionId : null,
                      location != null ? location.GetType().Name : string.Empty, MyInvocation.MyCommand.Name);

                  _messageHelper.WriteNonTerminatingError(exception);
               }
            }
         }
         return validLocations.ToArray();
      }

      protected override void EndProcessingErrorHandled()
      {
         // The GUID ids are removed from Id first, so the not-found check below covers only the
         // remaining plain ids.
         ExtractPersistentId();
         _outputHelper.ReportErrorIfNotFound(Id, typeof (VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, null);
         base.EndProcessingErrorHandled();
      }

      /// <summary>
      /// We allow given uids to be usesd via Id parameter.
      /// Extracts them and returns their string values.
      /// Warning: this can alter the value of the Id argument.
      /// </summary>
      protected string[] ExtractPersistentId()
      {
         List<string> pidList = new List<string>();
         List<string> idList = new List<string>();

         if (Id != null)
         {
            foreach (string idItem in Id)
            {
               try
               {
                  // Parsing is used only as a test: a FormatException or any other exception sends
                  // the item to the plain id list.
                  new Guid(idItem);
                  pidList.Add(idItem);
               }
               catch
               {
                  idList.Add(idItem);
               }
            }
            Id = idList.ToArray();
         }

         return pidList.ToArray();
      }
   }
}
