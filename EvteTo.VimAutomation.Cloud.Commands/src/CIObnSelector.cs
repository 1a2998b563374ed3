using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;

namespace EvteTo.VimAutomation.Cloud.Commands
{
   /// <summary>
   /// Custom OBN selector class that extends HCS common one.
   /// </summary>
   class CIObnSelector : EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ObnSelector
   {
      private readonly CIBaseCmdlet _cmdlet;

      /// <summary>
      /// Constructor for ObnSelector class
      /// </summary>
      /// <param name="cmdlet">Cmdlet instance being used</param>
      public CIObnSelector(CIBaseCmdlet cmdlet)
         : base(cmdlet)
      {
         _cmdlet = cmdlet;
      }

      /// <summary>
      /// Get each connection in the connection list
      /// First, set if obn is global
      /// Second, set connection 
      /// </summary>
      /// <returns>List of connections</returns>
      protected override List<VIConnection> GetConnectionListFromDispatchableParameters()
      {
         List<VIConnection> connectionList = base.GetConnectionListFromDispatchableParameters();

         // Only connections whose Uid has the RDN key "CIServer" are kept, so object-by-name
         // lookups never resolve against other server kinds. A null list from the base stays null
         // and is not turned into an empty one.
         return (connectionList == null) ? null : connectionList.FindAll(connection => DistinguishedName.GetRdnKey(connection.Uid) == "CIServer");
      }
   }
}
