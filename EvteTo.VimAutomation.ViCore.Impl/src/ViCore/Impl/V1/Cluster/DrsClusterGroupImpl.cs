using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using vSdk = EvteTo.Vim;
using System.Text;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   /// <summary>
   /// Base for cluster groups. The Uid combines the cluster id and the group name, so two groups
   /// with the same name in different clusters get different ids.
   /// </summary>
   public abstract class DrsClusterGroupImpl :
      VersionedObjectImpl,
      DrsClusterGroupInterop
   {
      #region Fields

      protected object _extensionData;
      protected VimClient _client;

      #endregion
      #region Constructors

      protected DrsClusterGroupImpl(
         string name, DrsClusterGroupType groupType,
         Inventory.ClusterImpl cluster,
         object extensionData,
         VimClient client)
      {
         Name = name;
         GroupType = groupType;
         Cluster = cluster;
         _client = client;
         _extensionData = extensionData;

         // Builds "clusterId:name" as the value for the DrsClusterGroup distinguished-name entry.
         StringBuilder strBuilder = new StringBuilder();
         strBuilder.Append(Cluster.Id).Append(":").Append(Name);
         Uid = Sdk.Types.V1.DistinguishedName.AppendRdn(_client.ConnectionId, "DrsClusterGroup", strBuilder.ToString());
      }
      #endregion

      #region DrsClusterGroup interface implementation
      /// <summary>
      /// Name of the DrsClusterGroup.
      /// </summary>
      public string Name { get;  }

      /// <summary>
      ///	GroupType of the DrsClusterGroup.
      /// </summary>
      public DrsClusterGroupType GroupType { get; } 

      public object ExtensionData
      {
         get { return _extensionData; }
      }


      /// <summary>
      /// Uid of DrsClusterGroup
      /// <para>Immutable property required by all object implementations in order to provide unique hash codes and an LINQ equality.</para>
      /// </summary>
      public string Uid { get;  }


      #region no-op

      /// <summary>
      /// Does nothing; these objects are never updated after construction.
      /// </summary>
      public void LockUpdates()
      {
      }

      public void UnlockUpdates()
      {
      }

      #endregion

      /// <summary>
      /// Cluster to which this DrsClusterGroup belongs.
      /// </summary>
      public Types.V1.Inventory.Cluster Cluster { get;  }
      #endregion

      #region VIObjectCoreInterop implementation

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      #endregion

      #region ToString
      /// <summary>
      /// String representation of this DrsClusterGroup instance.
      /// </summary>
      /// <returns> Name of this DrsClusterGroup.</returns>
      public override string ToString()
      {
         return Name;
      }
      #endregion
   }
}
