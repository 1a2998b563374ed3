/*
 * An immutable description of a diagnostic log offered by a source entity, which also keeps the
 * raw DiagnosticManagerLogDescriptor as ExtensionData. The constructor derives three values from
 * the source entity uid: the entity id from its relative distinguished name value, the connection
 * id from its connection DN, and its own uid by appending a LogDescriptor part keyed by the log
 * key. GetClient looks up the client by that connection id on every call, so the descriptor never
 * holds a client. LockUpdates and UnlockUpdates do nothing, because no field can change after
 * construction.
 */
using System.Diagnostics;
using Vim = EvteTo.Vim;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using VersionedObjectImpl = EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class LogDescriptorImpl : VersionedObjectImpl, LogDescriptorInterop, LogDescriptor, ExtensionData, Client20.LogDescriptorImpl
   {
      #region Private Fields

      private readonly string _sourceEntityId;
      private readonly string _creator;
      private readonly string _filename;
      private readonly string _format;
      private readonly Description _info;
      private readonly string _key;
      private readonly string _mimeType;
      private readonly string _connectionId;
      private readonly string _uid;
      /// <summary>
      /// The raw server object, returned unchanged through ExtensionData.
      /// </summary>
      private readonly Vim.DiagnosticManagerLogDescriptor _extensionData;

      #endregion

      #region Public Properties

      public string SourceEntityId
      {
         [DebuggerStepThrough]
         get { return _sourceEntityId; }
      }

      public string Creator
      {
         [DebuggerStepThrough]
         get { return _creator; }
      }

      public string Filename
      {
         [DebuggerStepThrough]
         get { return _filename; }
      }

      public string Format
      {
         [DebuggerStepThrough]
         get { return _format; }
      }

      public Description Info
      {
         [DebuggerStepThrough]
         get { return _info; }
      }

      public string Key
      {
         [DebuggerStepThrough]
         get { return _key; }
      }

      public string MimeType
      {
         [DebuggerStepThrough]
         get { return _mimeType; }
      }

      #endregion

      #region VIObjectCoreInterop Members

      /// <summary>
      /// Resolves the client from the stored connection id each time instead of caching it, so it
      /// reflects the client manager's current state.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      string VIObjectCore.Uid
      {
         [DebuggerStepThrough]
         get { return _uid; }
      }

      #endregion

      #region Constructors

      internal LogDescriptorImpl(string sourceEntityUid,
                                 string creator, 
                                 string filename, 
                                 string format, 
                                 Description info,
                                 string key, 
                                 string mimeType,
                                 Vim.DiagnosticManagerLogDescriptor extensionData)
      {
         // Only the relative distinguished name value of the uid is kept here, not the full uid.
         _sourceEntityId = DistinguishedName.GetRdnValue(sourceEntityUid);
         _creator = creator;
         _filename = filename;
         _format = format;
         _info = info;
         _key = key;
         _mimeType = mimeType;
         _extensionData = extensionData;

         // Keeps the connection part of the source uid so the client can be found again later.
         _connectionId = DistinguishedName.GetConnectionDn(sourceEntityUid);
         // Nests this descriptor's uid under the source entity's uid, keyed by the log key, so two
         // descriptors of one entity differ only if their keys differ.
         _uid = DistinguishedName.AppendRdn(sourceEntityUid, "LogDescriptor", _key);
      }

      #endregion Constructors

      #region ExtensionData members

      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Empty because every field is readonly and nothing can be locked.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      #endregion ExtensionData members

      /// <summary>
      /// Shows the log key, which is null if the key was null.
      /// </summary>
      public override string ToString()
      {
         return Key;
      }
   }
}
