/*
 * Represents one item of a host profile compliance result, as an immutable pair of property name
 * and description. It stores only the connection id, not the client. GetClient resolves the client
 * through the client manager on each call, so the element never holds a live client reference. Its
 * uid extends the parent compliance uid with one extra name component keyed by the property name.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile
{
   #region Using Directives

   using System.Diagnostics;

   using EvteTo.VimAutomation.ViCore.Impl.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VersionAdapter;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Util10;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Util10.Common;
   using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

   #endregion Using Directives

   /// <summary>
   /// Class for VMHostProfileIncomplianceElement.
   /// </summary>
   public class VMHostProfileIncomplianceElementImpl : VersionedObjectImpl, VMHostProfileIncomplianceElementInterop, EvteTo.VimAutomation.Types.VIObjectCore
   {
      /// <summary>
      /// Constructor for VMHostProfileIncomplianceElement
      /// </summary>
      /// <param name="propertyName">PropertyName of the VMHostProfileIncomplianceElement</param>
      /// <param name="description">Description of the VMHostProfileIncomplianceElement</param>
      /// <param name="vmHostProfileIncomplianceUid">Unique identifier to the VMHostProfileIncomplianceElement</param>
      /// <param name="client">VIAutomation object of the client.</param>
      internal VMHostProfileIncomplianceElementImpl(string propertyName, string description,
                                                    string vmHostProfileIncomplianceUid, VIAutomation client)
      {
         // The client must be non-null because its ConnectionId is read right away; the client
         // object itself is not kept.
         _connectionId = client.ConnectionId;

         _propertyName = propertyName;
         _description = description;
         // Adds a VMHostProfileIncomplianceElement component whose value is the property name to
         // the parent uid, so two elements of one result share a uid when their property names
         // match.
         _uid = DistinguishedName.AppendRdn(vmHostProfileIncomplianceUid, "VMHostProfileIncomplianceElement", _propertyName);
      }

      #region Constants

      private readonly string _propertyName;
      private readonly string _description;
      private readonly string _uid;

      private readonly string _connectionId;

      #endregion

      #region Properties, public

      /// <summary>
      /// Name of the VMHostProfileIncompliance element
      /// </summary>
      public string PropertyName
      {
         [DebuggerStepThrough]
         get { return _propertyName; }
      }

      /// <summary>
      /// Description of the VMHostProfileIncompliance element
      /// </summary>
      public string Description
      {
         [DebuggerStepThrough]
         get { return _description; }
      }

      /// <summary>
      /// Gets the Uid of the VMHostProfileIncompliance element
      /// </summary>
      string EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         [DebuggerStepThrough]
         get { return _uid; }
      }
      /// <summary>
      /// Both VIObjectCore interfaces return the same _uid, so the element has one identity
      /// whichever interface a caller uses.
      /// </summary>
      string EvteTo.VimAutomation.Types.VIObjectCore.Uid
      {
         [DebuggerStepThrough]
         get { return _uid; }
      }
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         // Looked up at call time from the stored connection id.
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }
      #endregion

      public override string ToString()
      {
         // Joins the two values with a colon; for example property "ntp" and description "differs"
         // give "ntp:differs".
         return string.Format("{0}:{1}", PropertyName, Description);
      }
   }
}
