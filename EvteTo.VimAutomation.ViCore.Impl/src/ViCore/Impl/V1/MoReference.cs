/*
 * Pairs a MoRef with the connection id of the client it came from. It keeps the id rather than the
 * client, and resolves a VimClient through the client manager each time Client is read.
 */
using System.Diagnostics;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   /// <summary>
   ///    Encapsulates a managed object deference (MoRef)
   /// </summary>
   public class MoReference : Client20.MoReference
   {
      #region Private Fields

      private readonly string _connectionId;
      private readonly ManagedObjectReference _moRef;

      #endregion

      #region Constructors

      public MoReference(ManagedObjectReference moRef, VIAutomation client)
      {
         _moRef = moRef;
         // Only the id is copied, so a null client throws here.
         _connectionId = client.ConnectionId;
      }

      #endregion

      #region Public Properties

      public ManagedObjectReference MoRef
      {
         [DebuggerStepThrough] get { return _moRef; }
      }

      /// <summary>
      /// Hides the base Client; the cast throws InvalidCastException if the client found is not a
      /// VimClient.
      /// </summary>
      public new VimClient Client
      {
         get
         {
            return (VimClient) ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         }
      }

      #endregion
   }
}
