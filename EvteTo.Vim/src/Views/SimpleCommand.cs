using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class SimpleCommand : ViewBase
   {
      public SimpleCommand(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public SimpleCommandEncoding EncodingType { get; set; }

      public ServiceManagerServiceInfo Entity { get; set; }

      /// <summary>
      /// Runs the service's command with <paramref name="arguments"/> and returns its output, encoded
      /// as <see cref="EncodingType"/> says.
      /// </summary>
      public string ExecuteSimpleCommand(string[] arguments)
      {
         var requestType = new ExecuteSimpleCommandRequestType();
         requestType._this = MoRef;
         requestType.arguments = arguments;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
