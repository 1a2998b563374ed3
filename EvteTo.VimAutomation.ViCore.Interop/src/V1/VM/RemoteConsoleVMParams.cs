namespace EvteTo.VimAutomation.ViCore.Interop.V1.VM
{
   /// <summary>
   /// What a remote console needs to connect to a virtual machine: the server, its port, the
   /// virtual machine's id and the ticket to present.
   /// </summary>
   public class RemoteConsoleVMParams
   {
      public RemoteConsoleVMParams(string serverName, int serverPort, string vmId, string ticket)
      {
         ServerName = serverName;
         ServerPort = serverPort;
         VMId = vmId;
         Ticket = ticket;
      }

      public string ServerName { get; private set; }

      public int ServerPort { get; private set; }

      public string VMId { get; private set; }

      public string Ticket { get; private set; }
   }
}
