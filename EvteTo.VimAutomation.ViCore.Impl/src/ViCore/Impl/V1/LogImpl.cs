/*
 * Holds a fetched run of log lines together with their start and last line numbers, the log key,
 * and the server and optional host they came from. When a host is given it is the source entity,
 * otherwise the server is. SourceEntityId follows the same rule and is fixed at construction. The
 * line numbers and entries are stored as given, with no check that they agree.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   internal class LogImpl : Interop.V1.LogInterop, Types.V1.Log, Client20.LogImpl
   {
      #region Private fields

      private readonly string[] _entries;
      private readonly int _lastLineNum;
      private readonly int _startLineNum;
      private VIServer _server;
      private VMHost _host;
      private string _key;
      /// <summary>
      /// Set once in the constructor from host.Id, or from server.Id when there is no host.
      /// </summary>
      private string _sourceEntityId; // VMHost or VIServer

      #endregion

      #region Public properties

      public string Key
      {
         get
         {
            return _key;
         }
      }

      public string SourceEntityId
      {
         get
         {
            return _sourceEntityId;
         }
      }

      public VIObject SourceEntity
      {
         get
         {
            // The host takes precedence, and the server is used only when the host is null.
            VIObject sourceEntity = _host ?? (VIObject) _server;
            return sourceEntity;
         }
      }

      public int StartLineNum
      {
         get
         {
            return _startLineNum;
         }
      }

      public int LastLineNum
      {
         get
         {
            return _lastLineNum;
         }
      }

      public string[] Entries
      {
         get
         {
            // Returns the stored array itself, so a caller that changes its elements changes this
            // object.
            return _entries;
         }
      }

      public VIServer Server
      {
         get
         {
            return _server;
         }
      }

      public VMHost Host
      {
         get
         {
            return _host;
         }
      }

      #endregion

      #region Constructors

      internal LogImpl(int startLineNum, int lastLineNum, string[] entries, VIServer server, VMHost host, string key)
      {
         _startLineNum = startLineNum;
         _lastLineNum = lastLineNum;
         _entries = entries;
         _server = server;
         _host = host;
         _key = key;
         // When host is null, server must not be null, or reading server.Id throws
         // NullReferenceException.
         _sourceEntityId = host == null ? server.Id : host.Id;
      }
      #endregion

      public override string ToString()
      {
         return Key;
      }
   }
}
