using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using InventoryTypes = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using Task = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using Util10 = EvteTo.VimAutomation.Sdk.Util10;
   using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;
   using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;

   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   /// <summary>
   /// Creates one datastore cluster per record under a datacenter or folder; with ShouldProcess,
   /// -WhatIf and -Confirm skip the server call entirely.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "DatastoreCluster", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Types.DatastoreCluster))]
   public class NewDatastoreCluster : BaseCmdlet
   {
      /// <summary>
      /// The name of the datastore cluster.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// Location object where the new datastore cluster will be created.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(
         typeof(InventoryTypes.Datacenter),
         typeof(InventoryTypes.Folder))]
      [ProviderContext(AcceptableType = typeof(InventoryTypes.Datacenter))]
      [ProviderContext(AcceptableType = typeof(InventoryTypes.Folder))]
      public InventoryTypes.VIContainer Location
      {
         get { return _location; }
         set { _location = value; }
      }
      /// <summary>
      /// Starts as the default container, so a Location left unset is still non-null when handed to
      /// the base cmdlet and to DoWork.
      /// </summary>
      private InventoryTypes.VIContainer _location = DefaultContainerValue.Instance;

      /// <summary>
      /// Specifies the vCenter Server systems on which you want to run the cmdlet.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      /// <inherited/>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Sets the Location member to the list of objects.
      /// Gives the base cmdlet information of what is the parameter used, that can be mapped to a Managed Entity.
      /// Used for Shared Cmdlets parameter values.
      /// </summary>
      /// <param name="moList">The list to be filled with the objects, that would allow creating a Managed Entity of the paramter.</param>
      /// <param name="parameterName">Information to the base cmdlet for which parameter is used.</param>
      protected override void GetMoListFromCmdletParameter(
          out 
            IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, 
          out
            string parameterName, 
          out 
            bool isServerParameterObnOnly)
      {
         moList = new List<Sdk.Interop.V1.VIObjectCoreInterop>();
         // Exactly one entry, the location, is passed so the base cmdlet resolves the server
         // connection from it.
         moList.Add(Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_location));

         parameterName = "Location";
         // True marks the Server parameter as used only to resolve names, not to pick which
         // connections run the work.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Gives the base cmdlet information on which object types will be affected by the cmdlet.
      /// This is used also by other services and functionalities, like the display of the 
      /// related objects when using the WhatIf parameter.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         // Null is returned, so no affected object types are declared beyond the location entry.
         get { return null; }
      }

      /// <summary>
      /// Processes a record. Defines the work to be done.
      /// </summary>
      /// <param name="client">The client object associated with the Managed Entity.</param>
      /// <param name="moList">The Managed Entity object.</param>
      protected override List<Task> DoWork(
         VIAutomation client, 
         List<VIObjectCoreInterop> moList)
      {
         // The runtime type name with "Impl" removed gives a readable kind, for example
         // "DatacenterImpl" becomes "Datacenter 'DC1'".
         string locationTypeAndName = string.Format(
                               "{0} '{1}'",
                               Location.GetType().Name.Replace("Impl", string.Empty),
                               Location.Name);
         string target = string.Format(
                              Resources.Strings.Core_NewDatastoreCluster_DoWork_ActionMessage,
                              this.Name,
                              locationTypeAndName);
         string action = Resources.Strings.Core_NewDatastoreCluster_DoWork_ActionCaption;

         // The same text serves as both the verbose description and the confirmation query.
         if (ShouldProcess(target, target, action))
         {
            var cluster = client.StorageService.NewDatastoreCluster(Name, Location);
            // A null result writes nothing to the pipeline instead of writing a null object.
            if (cluster != null)
            {
               WriteObject(cluster);
            }
         }
         // Null is returned because the cluster is created and written here and no task is left
         // for the base cmdlet to track.
         return null;
      }
   }
}
