namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// Ties a port group to the external network it is assigned to and to its scope.
   /// </summary>
   public interface CIPortGroupReference : CIVSphereObjectReference
   {
      /// <summary>VSphere port group type</summary>
      string PortGroupType { get; }

      /// <summary>Retrieve the external network this port group is assigned to.</summary>
      ExternalNetwork Network { get; }

      /// <summary>The type of this object - global, org-scoped or VApp-scoped/internal</summary>
      CIPortGroupScopeType ScopeType { get; }
   }
}
