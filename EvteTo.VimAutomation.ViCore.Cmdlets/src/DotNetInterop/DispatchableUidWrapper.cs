using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.DotNetInterop
{
   /// <summary>
   /// Stands for a server object known only by its UID. The base cmdlet dispatches the object to
   /// the connection its UID names (the UID starts with the connection's DN); the worker then
   /// fetches the object by the UID's last RDN.
   /// </summary>
   public class DispatchableUidWrapper : VIObjectCoreInterop
   {
      private readonly string _uid;

      public DispatchableUidWrapper(string uid)
      {
         _uid = uid;
      }

      public string Uid
      {
         get { return _uid; }
      }

      public VIAutomation GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(DistinguishedName.GetConnectionDn(_uid));
      }

      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType != null && toType.IsInstanceOfType(this);
      }

      public override string ToString()
      {
         return _uid;
      }
   }
}
